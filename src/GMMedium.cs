/// <summary>
/// Medium-mode manager: it plays as GMEasy does; BallMedium holds the stronger push.
/// </summary>
public class GMMedium : GMEasy
{
}
