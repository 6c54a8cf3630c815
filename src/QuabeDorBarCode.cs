namespace QuabeDor
{
    /// <summary>
    /// The built-in 1D barcode scanner, reached through QuabeDorDLL as QuabeDorBarCode2D is.
    /// </summary>
    class QuabeDorBarCode
    {
        public bool IsSupportBarCode()
        {
            return QuabeDorDLL.checkBarCode();
        }

        public void BarCodeScan()
        {
            QuabeDorDLL.BarCodeScan();
        }
    }
}
