// The overall protection status shown on the overview.
using System;
using DataModel.Application;

namespace Models.Interfaces.Application.Overview
{
    public interface IOverviewModel
    {
        HealthReport Status { get; }

        event EventHandler DataChanged;
    }
}
