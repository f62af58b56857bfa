// Stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static List<Object> made = new List<Object>();

        public Object() { made.Add(this); }

        public static T FindObjectOfType<T>() where T : Object
        {
            // Gives the newest instance ever constructed, unlike Unity, which searches active
            // loaded objects.
            return (T)made.FindLast(delegate (Object found) { return found is T; });
        }

        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class MonoBehaviour : Object { }

    public class GameObject : Object
    {
        public bool activeSelf;

        public void SetActive(bool value) { activeSelf = value; }
    }
}
