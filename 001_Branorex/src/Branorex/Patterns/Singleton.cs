namespace Branorex.Patterns
{
    /// <summary>
    /// One shared instance of T, made on first use.
    /// </summary>
    public class Singleton<T> where T : class, new()
    {
        private static T instance;

        private static readonly object Sync = new object();

        public static T Instance
        {
            get
            {
                lock (Sync)
                {
                    return instance ?? (instance = new T());
                }
            }
        }
    }
}
