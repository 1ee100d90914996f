namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// One structured record of an NV300 setup file. It belongs to the admin program's
    /// document layer; nothing in this library reads a member of it.
    /// </summary>
    public class RecStructData
    {
    }
}
