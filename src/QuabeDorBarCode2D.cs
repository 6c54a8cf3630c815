/*
 * Records at construction whether QuabeDorDLL reports 2D barcode support, and forwards read
 * requests to that library.
 */
namespace QuabeDor
{
    class QuabeDorBarCode2D
    {
       private bool isSupportBarCode2D;
        public bool IsSupportBarCode2D
        {
            get { return isSupportBarCode2D; }
            set { }
        }

        public QuabeDorBarCode2D()
        {
            isSupportBarCode2D = false;
            isSupportBarCode2D = QuabeDorDLL.checkBarCode2D();
        }

        public void Close()
        {
        }

        public void BarCodeRead()
        {
            // Nothing from this call is kept or returned to the caller.
            QuabeDorDLL.BarCode2DRead();
        }
    }
}
