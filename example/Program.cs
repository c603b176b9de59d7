// The start: it does the engine's part. It builds the level named on the command line (default 0)
// and then reads one command a line from standard input; the README lists them.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// The builder has to be set before the first load, because LoadLevel applies at once when no
    /// script is running and calls it. The level is therefore built before the first command is
    /// read, and the loop ends at the end of the input stream.
    /// </summary>
    public static void Main(string[] args)
    {
        Engine.LevelBuilder = Levels.Build;
        // A first argument that is not a whole number throws here, outside Run's catch.
        Application.LoadLevel(args.Length > 0 ? int.Parse(args[0]) : 0);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Run(line);
        }
    }

    public static void Run(string line)
    {
        string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            // Blank lines do nothing. touch reads x y pairs in invariant culture and drops an odd
            // last number, so touch 10 20 30 holds one point at (10, 20), and touch alone releases
            // every touch.
            if (w.Length == 0) return;
            else if (w[0] == "frames")
                for (int i = int.Parse(w[1]); i > 0; i--) Engine.Frame(1 / 60f);
            else if (w[0] == "touch")
                Engine.Touch(Enumerable.Range(0, (w.Length - 1) / 2).Select(i => new Vector3(Number(w[1 + 2 * i]), Number(w[2 + 2 * i]), 0)).ToArray());
            else if (w[0] == "key" && w[1] == "escape")
                Engine.Press(KeyCode.Escape);
            else if (w[0] == "release")
                Engine.Release();
            else if (w[0] == "hit" && Find(w[1]) is GameObject a && Find(w[2]) is GameObject b)
            {
                // Both sides get the enter, then both get the exit, so a script acting on either
                // message sees the contact; Ball2play acts only on the exit.
                a.SendMessage("OnCollisionEnter", new Collision(b));
                b.SendMessage("OnCollisionEnter", new Collision(a));
                a.SendMessage("OnCollisionExit", new Collision(b));
                b.SendMessage("OnCollisionExit", new Collision(a));
                // The contact happens in a frame, as the physics step does.
                Engine.Frame(1 / 60f);
            }
            else if (w[0] == "enter" && Find(w[1]) is GameObject other && Find(w[2]) is GameObject trigger)
            {
                // Each side is handed the other as a Collider, reused or added, because
                // OnTriggerEnter takes one.
                trigger.SendMessage("OnTriggerEnter", Collider(other));
                other.SendMessage("OnTriggerEnter", Collider(trigger));
                Engine.Frame(1 / 60f);
            }
            else if (w[0] == "click" && Find(w[1]) is GameObject button)
            {
                // The click holds one touch at the screen centre, (540, 960) with the 1080 by 1920
                // screen here, while the named method runs with an optional whole-number argument,
                // then lets go.
                Engine.Touch(new Vector3(Screen.width / 2, Screen.height / 2, 0));
                button.SendMessage(w[2], w.Length > 3 ? int.Parse(w[3]) : null);
                Engine.Touch();
            }
            else if (w[0] == "show")
                Show();
            else if (!new[] { "hit", "enter", "click" }.Contains(w[0]))
                Console.WriteLine("unknown command: " + line);
        }
        catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
        {
            // Only parse errors and missing words land here, for instance frames with no count or
            // click with no method name. A hit, enter or click naming an absent object has already
            // printed no such object, so it is kept out of unknown command.
            Console.WriteLine("cannot read: " + line);
        }
    }

    static float Number(string s) => float.Parse(s, CultureInfo.InvariantCulture);

    static GameObject Find(string name)
    {
        var found = GameObject.Find(name);
        if (found == null) Console.WriteLine("no such object: " + name);
        return found;
    }

    static Collider Collider(GameObject o) => o.GetComponent<Collider>() ?? o.AddComponent<Collider>();

    static void Show()
    {
        // Lists objects that are active in hierarchy, in creation order. It adds text, sprite and
        // colour, velocity and a nonzero z rotation when the object has them.
        foreach (var o in Engine.Objects.Where(o => o.activeInHierarchy))
        {
            string s = o.name;
            if (o.GetComponent<Text>() is Text text) s += " text=\"" + text.text + "\"";
            if (o.GetComponent<Image>() is Image image) s += " sprite=" + (image.sprite != null ? image.sprite.name : "none") + " color=" + image.color;
            if (o.GetComponent<SpriteRenderer>() is SpriteRenderer sprite) s += " color=" + sprite.color;
            if (o.GetComponent<Rigidbody>() is Rigidbody body) s += " velocity=" + body.velocity;
            if (o.transform.eulerAngles.z != 0) s += " rotation=" + o.transform.eulerAngles.z.ToString(CultureInfo.InvariantCulture);
            Console.WriteLine(s);
        }
    }
}
