/*
 * Keeps a lazily created, lock-guarded list of history records for a singleton subclass, and
 * raises collection-change events when the subclass adds, deletes or clears records. The list is
 * created either by Init or by the first read of HistoryRecords. Both paths set the initialized
 * flag before the subclass's PopulateHistory runs, so records it adds through AddRecord are kept.
 * Loading runs on a new thread unless Init is called with greedyLoad true. Reads and changes share
 * one lock, and events are raised after it is released.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;

namespace Infrastructure.History
{
    public abstract class HistoryModel<T, K> : Singleton<T>, INotifyCollectionChanged
        where T : class
        where K : class
    {
        /// <summary>
        /// AddRecord, DeleteRecord and ClearRecords do nothing while this is false.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Guards historyRecords and its creation; Monitor locks are reentrant, so a greedy
        /// PopulateHistory running under this lock can still call AddRecord.
        /// </summary>
        private readonly object _locker = new object();
        private NotifyCollectionChangedEventHandler collectionChanged;
        private IList<K> historyRecords;

        protected HistoryModel()
        { }

        public bool Initialized
        {
            get { return _isInitialized; }
        }

        public bool IsEmpty
        {
            // Reads through the property, so checking IsEmpty before Init creates the list and
            // starts background loading.
            get { return HistoryRecords.Count == 0; }
        }

        public void Init(bool greedyLoad = false)
        {
            // The outer test skips the lock once loaded; the null test inside the lock stops a
            // second load if the getter created the list meanwhile.
            if (!_isInitialized)
            {
                lock (_locker)
                {
                    if (historyRecords == null)
                    {
                        historyRecords = new List<K>();
                        // Set before PopulateHistory so that AddRecord accepts the loaded records.
                        _isInitialized = true;
                        // A greedy load runs on the caller's thread while the lock is held, so
                        // Init returns with records loaded; otherwise it returns at once with an
                        // empty list.
                        if (greedyLoad)
                            PopulateHistory(greedyLoad);
                        else
                            new Thread(() => { PopulateHistory(); }).Start();
                    }
                }
            }
        }

        public bool HasRecords(Func<K, bool> predicate)
        {
            bool result;
            lock (_locker)
            {
                // Sees only the records added so far when loading is still running on another
                // thread.
                result = HistoryRecords.Any(predicate);
            }
            return result;
        }

        public IList<K> HistoryRecords
        {
            get
            {
                lock (_locker)
                {
                    // The first reader starts background loading; the loader's AddRecord calls
                    // wait until this getter releases the lock.
                    if (historyRecords == null)
                    {
                        historyRecords = new List<K>();
                        _isInitialized = true;
                        new Thread(() =>
                                       {
                                           PopulateHistory();
                                       }).Start();
                    }

                    // Returns the list itself, not a copy, so records added later appear in it.
                    return historyRecords;
                }
            }
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged
        {
            add { collectionChanged += value; }
            remove { collectionChanged -= value; }
        }

        public void Fillup<V>(IList<V> destination, Func<K, V> converter, Func<K, bool> filter = null)
        {
            lock (_locker)
            {
                // The converter and destination.Add run while the lock is held, so they must not
                // wait on another thread that needs it.
                var collection = filter == null ? HistoryRecords : HistoryRecords.Where(filter);
                foreach (var r in collection)
                {
                    destination.Add(converter(r));
                }
            }
        }

        /// <summary>
        /// Subclasses fill the list through AddRecord; greedyLoad is true only on Init's
        /// synchronous path.
        /// </summary>
        protected abstract void PopulateHistory(bool greedyLoad = false);

        protected virtual bool Exists(K historyRecord, K r)
        {
            return false;
        }

        protected void OnHistoryRecordListChanged(NotifyCollectionChangedEventArgs args)
        {
            // Handlers run on whichever thread made the change, including the loader thread.
            if (collectionChanged != null)
                collectionChanged(this, args);
        }

        /// <summary>
        /// Before initialization the record is ignored. With lockCollection false, the add raises
        /// no event, for callers that already hold _locker or are loading.
        /// </summary>
        protected void AddRecord(K record, bool lockCollection = true)
        {
            if (_isInitialized)
            {
                if (lockCollection)
                {
                    lock (_locker)
                    {
                        historyRecords.Add(record);
                    }
                    OnHistoryRecordListChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add,
                                                                                    record));
                }
                else
                {
                    lock (_locker)
                    {
                        historyRecords.Add(record);
                    }
                }
            }
        }

        protected void DeleteRecord(K record)
        {
            if (_isInitialized)
            {
                lock (_locker)
                {
                    // Removes only the first equal item; a record that is not in the list still
                    // raises the Remove event.
                    historyRecords.Remove(record);
                }
                OnHistoryRecordListChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove,
                                                                                record));
            }
        }

        protected void ClearRecords()
        {
            if (_isInitialized)
            {
                lock (_locker)
                {
                    // Clears the same list instance, so references returned earlier by
                    // HistoryRecords also become empty.
                    if (historyRecords != null)
                        historyRecords.Clear();
                    else
                        historyRecords = new List<K>();
                }
                // Reset carries no items, so handlers must reread the whole list.
                OnHistoryRecordListChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }
    }
}
