/*
 * The Windows print spooler calls (winspool.drv) that the bill, receipt and kitchen ticket printers
 * use to send raw ESC/POS bytes: NativeMethods for the RAW jobs of FoodBillPrint, BillPrintLD and
 * OrderPrint, and the nested myPrinters of FoodBillPrint and BillPrintLD that switch the default
 * printer around a PrintDocument print. Under Mono the dllmap in FrontOffice.exe.config loads the
 * spooler stand-in (stubs/winspool, libwinspool.so) in place of winspool.drv.
 */
using System;
using System.Runtime.InteropServices;

namespace FrontOffice
{
    /// <summary>
    /// Spooler functions for one RAW print job: OpenPrinter, StartDocPrinter, StartPagePrinter,
    /// WritePrinter, EndPagePrinter, EndDocPrinter, ClosePrinter. Each returns false on failure
    /// and leaves the Win32 error for Marshal.GetLastWin32Error (a new Win32Exception reads it).
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// DOC_INFO_1: document name, output file (null = the printer) and data type. "RAW" hands
        /// the bytes to the printer without driver rendering.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public class DOC_INFO_1
        {
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pDocName;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pOutputFile;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pDataType;
        }

        // An empty or unknown printer name gives false.
        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);

        // Level 1 = DOC_INFO_1. The spooler returns the job id; zero (false) means no job was started.
        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOC_INFO_1 pDocInfo);

        [DllImport("winspool.drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool StartPagePrinter(IntPtr hPrinter);

        // pBytes points to dwCount bytes of unmanaged memory; dwWritten returns how many were taken.
        [DllImport("winspool.drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);

        [DllImport("winspool.drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool ClosePrinter(IntPtr hPrinter);
    }

    partial class FoodBillPrint
    {
        /// <summary>
        /// Sets the user's default printer, which a new PrintDocument prints to. Called with the
        /// bill printer before a PrintDocument format prints, and with the saved name after.
        /// </summary>
        public static class myPrinters
        {
            [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            public static extern bool SetDefaultPrinter(string Name);
        }
    }
}

namespace FrontOffice.Report
{
    partial class BillPrintLD
    {
        /// <summary>
        /// Sets the user's default printer, which a new PrintDocument prints to (laundry bills).
        /// </summary>
        public static class myPrinters
        {
            [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            public static extern bool SetDefaultPrinter(string Name);
        }
    }
}
