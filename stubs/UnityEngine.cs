// Stand-in for the Unity engine: only the members the scripts call.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class SerializeField : System.Attribute
    {
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int min, int max)
        {
            // Throws when min > max, unlike Unity, which does not.
            return random.Next(min, max);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
