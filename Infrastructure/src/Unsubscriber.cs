// The observable returns it from Subscribe so the observer can leave.
using System;
using System.Collections.Generic;

namespace Infrastructure
{
    /// <summary>
    /// Handed to an observer so it can detach later. It keeps a reference to the observable's own
    /// list, so Dispose changes that list directly.
    /// </summary>
    public sealed class Unsubscriber<T> : IDisposable
    {
        private readonly IList<IObserver<T>> observers;
        private readonly IObserver<T> observer;

        public Unsubscriber(IList<IObserver<T>> observers, IObserver<T> observer)
        {
            this.observers = observers;
            this.observer = observer;
        }

        public void Dispose()
        {
            // A null observer, or one already removed, leaves the list untouched, so a second
            // Dispose does nothing.
            if (observer != null && observers.Contains(observer))
            {
                observers.Remove(observer);
            }
        }
    }
}
