/*
 * Counter contract: increment reports success as bool, decrement and target lookup return object.
 */
namespace NitoCustom.Disposables.Internals
{
    public interface IReferenceCounter
    {
        bool TryIncrementCount();
        object TryDecrementCount();
        object TryGetTarget();
    }
}
