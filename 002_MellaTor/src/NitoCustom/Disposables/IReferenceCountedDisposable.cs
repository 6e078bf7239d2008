/*
 * A disposable handle exposing Target that can hand out further strong handles and weak handles,
 * both typed to T.
 */
namespace NitoCustom.Disposables
{
    public interface IReferenceCountedDisposable<out T> : System.IDisposable where T : class, System.IDisposable
    {
        IWeakReferenceCountedDisposable<T> AddWeakReference();
        IReferenceCountedDisposable<T> AddReference();
        T Target { get; }
    }
}
