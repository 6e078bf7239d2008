/*
 * A weak handle offering attempts to obtain a strong reference or the target.
 */
namespace NitoCustom.Disposables
{
    public interface IWeakReferenceCountedDisposable<out T> where T : class, System.IDisposable
    {
        IReferenceCountedDisposable<T> TryAddReference();
        T TryGetTarget();
    }
}
