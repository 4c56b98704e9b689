/*
 * Contract for an object that exposes a settable OnReload event handler delegate.
 */
using System;


namespace EvdaNor.Interfaces
{
    internal interface IReload
    {
        EventHandler<EventArgs> OnReload { get; set; }
    }
}
