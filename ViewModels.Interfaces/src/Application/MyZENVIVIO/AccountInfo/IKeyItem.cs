using System.ComponentModel;

namespace ViewModels.Interfaces.Application.MyZENVIVIO.AccountInfo
{
    /// <summary>
    /// One part of a product key, bound to a single input box; the key's list follows each part's changes.
    /// </summary>
    public interface IKeyItem : INotifyPropertyChanged
    {
        string KeyPart { get; set; }
    }
}
