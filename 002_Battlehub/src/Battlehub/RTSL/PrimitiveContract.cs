/*
 * Generic holder putting one value of type T in field Value.
 */
namespace Battlehub.RTSL
{
    public abstract class PrimitiveContract
    {
    }

    public class PrimitiveContract<T> : PrimitiveContract
    {
        public T Value;
    }
}
