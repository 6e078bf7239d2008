using System;
namespace RenviTra.IEvolution
{
    /// <summary>
    /// IevolutionSelectImage(image selected) event　
    /// </summary>
    public class IESelectImageEventArgs : System.EventArgs
    {
        /// <summary>
        /// The index of selected image
        /// </summary> 
        public int Index;
        /// <summary>
        /// IESelectImageEventArgs
        /// </summary> 
        public IESelectImageEventArgs(int index)
        {
            // Stored as given with no range check, so handlers should check it against the
            // collection before use.
            Index = index;
        }
    }

    /// <summary>
    /// IevolutionAfterBitmapAcquire 
    /// </summary> 
    public class IEAfterAcquireBitmapEventArgs : System.EventArgs
    {
        /// <summary>
        /// IEAfterAcquireBitmapEventArgs
        /// </summary>
        public int Index;

        /// <summary>
        /// IEAfterAcquireBitmapEventArgs
        /// </summary>
        public IEAfterAcquireBitmapEventArgs(int index)
        {
            // Index is a public writable field, so one handler can change what later handlers
            // read.
            Index = index;
        }
    }
}
