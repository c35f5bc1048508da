/*
 * Surrogate for a Scene that holds no fields. Converting either way carries nothing, so reading
 * back always gives default(Scene), whether or not the surrogate is null.
 */
namespace UnityEngine.SceneManagement.Battlehub.SL2
{
    public class PersistentScene
    {
        public static explicit operator Scene(PersistentScene surrogate)
        {
            if (surrogate == null)
            {
                return default(Scene);
            }
            Scene obj = new Scene();
            return obj;
        }

        public static explicit operator PersistentScene(Scene obj)
        {
            PersistentScene surrogate = new PersistentScene();
            return surrogate;
        }
    }
}
