namespace Lorvolin.Bus.AdminConsole.AcFileIO {
    /// <summary>
    /// Base of the NV200 handlers. The checks of each generation are in DataFileNv2V12x and after.
    /// </summary>
    public class DataFileNv2V10x : DataFileCtrl {
    }
}
