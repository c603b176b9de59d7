/// <summary>
/// Hard-mode manager: it plays as GMEasy does; BallHard holds the strongest push.
/// </summary>
public class GMHard : GMEasy
{
}
