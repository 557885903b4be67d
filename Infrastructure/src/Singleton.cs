using System;

namespace Infrastructure
{
    /// <summary>
    /// One lazily created instance per type. T's constructor may be private; it is called once, on first use of Instance.
    /// </summary>
    public abstract class Singleton<T> where T : class
    {
        private static readonly Lazy<T> instance = new Lazy<T>(() => (T)Activator.CreateInstance(typeof(T), true));

        public static T Instance
        {
            get { return instance.Value; }
        }
    }
}
