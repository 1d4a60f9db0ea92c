namespace sdvax32Lib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface: the control's methods and its events in one type, created as
    /// SignDocActiveXClass.
    /// </summary>
    [ComImport, Guid("4FD39DD7-2DE0-43C1-A8C2-27C51A052810"), CoClass(typeof(SignDocActiveXClass))]
    public interface SignDocActiveX : ISignDocActiveX, ISignDocActiveXEvents_Event
    {
    }
}
