// Stand-in for Unity's bridge to the Android OS, used here for the share sheet. No Java runs: each
// object keeps its class name and the calls made on it, so that the host can read what was started.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        /// <summary>
        /// The activity that GetStatic hands out for "currentActivity".
        /// </summary>
        public static AndroidJavaObject currentActivity = new AndroidJavaObject("android.app.Activity");
        public string className;
        public List<KeyValuePair<string, object[]>> calls = new List<KeyValuePair<string, object[]>>();

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
        }

        public void Call(string methodName, params object[] args)
        {
            calls.Add(new KeyValuePair<string, object[]>(methodName, args));
        }

        /// <summary>
        /// Keeps the call and gives back the object itself, as a builder's method does.
        /// </summary>
        public T Call<T>(string methodName, params object[] args)
        {
            Call(methodName, args);
            return (T)(object)this;
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return Call<T>(methodName, args);
        }

        /// <summary>
        /// A string field gives its own name; "currentActivity" gives the activity.
        /// </summary>
        public T GetStatic<T>(string fieldName)
        {
            if (typeof(T) == typeof(string)) return (T)(object)fieldName;
            return (T)(object)currentActivity;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
