// The history cleaner: the traces it knows and the cleaning of the chosen ones.
using System;
using System.Collections.Generic;
using ZENVIVIO.Consumer.Schemas.HistoryCleaner;

namespace Models.Interfaces.Application.Advanced.Privacy
{
    public interface IHistoryCleanerModel : IConfigurable
    {
        List<CleanersCleaner> Cleaners { get; }

        bool ShowInstalledProgramsOnly { get; set; }

        event EventHandler CleanerFinishedChanged;

        void Clean(uint[] idList);
    }
}
