namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// The settings of one device, passed to LoadBin and SaveBin. It belongs to the admin program's
    /// document layer; nothing in this library reads a member of it.
    /// </summary>
    public class SADeviceProperty
    {
    }
}
