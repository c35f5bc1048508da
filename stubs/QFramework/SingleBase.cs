// Stand-in for QFramework's SingleBase<T>: one lazily created instance of T.
namespace QFramework
{
    public class SingleBase<T> where T : class, new()
    {
        static T instance;

        public static T Instance
        {
            get { return instance ?? (instance = new T()); }
        }
    }
}
