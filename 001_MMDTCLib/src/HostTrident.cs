namespace MMDTCLib
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Coclass interface of HostTridentClass. It carries IHostTrident's interface id, and CoClass
    /// names the class that creating it makes.
    /// </summary>
    [ComImport()]
    [Guid("27F94301-1CB6-11D1-9A1C-006097C9B344")]
    [CoClass(typeof(HostTridentClass))]
    public interface HostTrident : IHostTrident
    {
    }
}
