// The quarantined items, as records of type T.
using System.Collections.Specialized;

namespace Models.Interfaces.Controllers
{
    public interface IQuarantineModel<T> : INotifyCollectionChanged
        where T : class
    {
        int HistoryRecordCount { get; }

        void DeleteAll();
    }
}
