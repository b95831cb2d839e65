// Stand-in for the Unity engine: only the members that src/ and the start call.
using System;

namespace UnityEngine;

public struct Vector2
{
    public Vector2(float x, float y) { }
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public class MonoBehaviour { }
