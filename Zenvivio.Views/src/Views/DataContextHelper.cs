/*
 * Wraps an object in an ObjectDataProvider that runs its query on a background thread and has
 * initial load disabled.
 */
using System.Windows.Data;

namespace Views
{
    static class DataContextHelper
    {        
        internal static object CreateAsyncObjectDataProvider(
            object source)
        {
            return new ObjectDataProvider()
            {
                IsAsynchronous = true,
                IsInitialLoadEnabled = false,
                ObjectInstance = source
            };
        }
    }
}
