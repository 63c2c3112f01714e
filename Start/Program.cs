// The start: does the engine's part (the scenes, the frame loop) and applies the lines typed on standard input.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using UnityEngine;

public static class Program
{
    private static readonly ConcurrentQueue<string> s_Lines = new ConcurrentQueue<string>();
    private static float s_WaitUntil;

    public static void Main(string[] args)
    {
        Scenes.Register();
        Engine.LoadScene(0);
        Thread input = new Thread(ReadInput);
        input.IsBackground = true;
        input.Start();
        Engine.OnFrame = ApplyInput;
        Engine.Run();
        // The network threads would keep the process alive after the game quits.
        Environment.Exit(0);
    }

    private static void ReadInput()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            s_Lines.Enqueue(line);
        }
    }

    /// <summary>
    /// One line a frame: `PATH MESSAGE [ARG]`, `touch X,Y|PATH`, `type PATH TEXT`, `show [PATH]`, `wait SECONDS`, `quit`.
    /// </summary>
    private static void ApplyInput()
    {
        string line;
        if (Time.realtimeSinceStartup < s_WaitUntil || !s_Lines.TryDequeue(out line))
        {
            return;
        }
        List<string> words = Words(line);
        if (words.Count == 0)
        {
            return;
        }
        if (words[0] == "quit")
        {
            Application.Quit();
        }
        else if (words[0] == "wait")
        {
            s_WaitUntil = Time.realtimeSinceStartup + (words.Count > 1 ? float.Parse(words[1], CultureInfo.InvariantCulture) : 1f);
        }
        else if (words[0] == "show")
        {
            Console.Write(Scenes.Show(words.Count > 1 ? words[1] : null));
        }
        else if (words.Count < 2)
        {
            Console.WriteLine("usage: PATH MESSAGE [ARG] | touch X,Y|PATH | type PATH TEXT | show [PATH] | wait SECONDS | quit");
        }
        else if (words[0] == "touch")
        {
            object pos = Arg(words[1]);
            GameObject go = pos is Vector2 ? null : Find(words[1]);
            if (go != null)
            {
                pos = (Vector2)CameraFor(go).WorldToScreenPoint(go.transform.position);
            }
            if (pos is Vector2)
            {
                UICamera.currentTouch.pos = (Vector2)pos;
            }
            else
            {
                Console.WriteLine("not found: " + words[1]);
            }
        }
        else
        {
            GameObject go = Find(words[words[0] == "type" ? 1 : 0]);
            if (go == null)
            {
                Console.WriteLine("not found: " + words[words[0] == "type" ? 1 : 0]);
            }
            else if (words[0] == "type")
            {
                go.GetComponent<UIInput>().value = words.Count > 2 ? words[2] : "";
            }
            else if (words.Count > 2)
            {
                object arg = Arg(words[2]);
                if (words[1] == "OnDrag" && arg is Vector2)
                {
                    // The finger moves by the drag.
                    UICamera.currentTouch.pos += (Vector2)arg;
                }
                go.SendMessage(words[1], arg);
            }
            else
            {
                go.SendMessage(words[1]);
            }
        }
    }

    /// <summary>
    /// The line's first two words, each in double quotes when it holds spaces, then the rest.
    /// </summary>
    private static List<string> Words(string line)
    {
        List<string> words = new List<string>();
        int i = 0;
        line = line.Trim();
        while (i < line.Length && words.Count < 2)
        {
            bool quoted = line[i] == '"';
            int end = line.IndexOf(quoted ? '"' : ' ', i + 1);
            if (end < 0)
            {
                end = line.Length;
            }
            words.Add(quoted ? line.Substring(i + 1, end - i - 1) : line.Substring(i, end - i));
            i = end + 1;
            while (i < line.Length && line[i] == ' ')
            {
                i++;
            }
        }
        if (i < line.Length)
        {
            words.Add(line.Substring(i));
        }
        return words;
    }

    /// <summary>
    /// `X,Y` as a Vector2, anything else as typed.
    /// </summary>
    private static object Arg(string arg)
    {
        string[] xy = arg.Split(',');
        float x, y;
        if (xy.Length == 2 && float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
            && float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
        {
            return new Vector2(x, y);
        }
        return arg;
    }

    /// <summary>
    /// GameObject.Find's path, where a step `NAME#N` is the Nth active child of that name and `*#N`
    /// the Nth active child of any name.
    /// </summary>
    internal static GameObject Find(string path)
    {
        string[] steps = path.Split('/');
        int first = Array.FindIndex(steps, s => s.Contains("#") || s == "*");
        if (first < 0)
        {
            return GameObject.Find(path);
        }
        GameObject go = first > 0 ? GameObject.Find(string.Join("/", steps, 0, first)) : null;
        for (int i = first; go != null && i < steps.Length; i++)
        {
            string[] step = steps[i].Split('#');
            int n = step.Length > 1 ? int.Parse(step[1]) : 0;
            Transform parent = go.transform;
            go = null;
            for (int c = 0; c < parent.childCount && go == null; c++)
            {
                Transform child = parent.GetChild(c);
                if (child.gameObject.activeInHierarchy && (step[0] == "*" || child.name == step[0]) && n-- == 0)
                {
                    go = child.gameObject;
                }
            }
        }
        return go;
    }

    /// <summary>
    /// The camera that draws the object: the nearest one, going up, among the enabled cameras below
    /// the object or its parents.
    /// </summary>
    private static Camera CameraFor(GameObject go)
    {
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            foreach (Camera camera in t.GetComponentsInChildren<Camera>())
            {
                if (camera.enabled)
                {
                    return camera;
                }
            }
        }
        return UICamera.currentCamera;
    }
}
