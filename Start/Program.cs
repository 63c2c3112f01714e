// The start: does the engine's part (the scenes, the frame loop) and applies the lines typed on standard input.
using System;
using System.Collections.Concurrent;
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
    /// One line a frame: `PATH MESSAGE [ARG]`, `show [PATH]`, `wait SECONDS`, `quit`.
    /// </summary>
    private static void ApplyInput()
    {
        string line;
        if (Time.realtimeSinceStartup < s_WaitUntil || !s_Lines.TryDequeue(out line))
        {
            return;
        }
        string[] words = line.Trim().Split(new char[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        if (words[0] == "quit")
        {
            Application.Quit();
        }
        else if (words[0] == "wait")
        {
            s_WaitUntil = Time.realtimeSinceStartup + (words.Length > 1 ? float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture) : 1f);
        }
        else if (words[0] == "show")
        {
            Console.Write(Scenes.Show(words.Length > 1 ? words[1] : null));
        }
        else if (words.Length < 2)
        {
            Console.WriteLine("usage: PATH MESSAGE [ARG] | show [PATH] | wait SECONDS | quit");
        }
        else
        {
            GameObject go = GameObject.Find(words[0]);
            if (go == null)
            {
                Console.WriteLine("not found: " + words[0]);
            }
            else if (words.Length > 2)
            {
                go.SendMessage(words[1], words[2]);
            }
            else
            {
                go.SendMessage(words[1]);
            }
        }
    }
}
