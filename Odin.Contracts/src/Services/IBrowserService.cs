/*
 * Sends a browser to a session or shuts it down, and raises Navigated after navigation.
 */
using System;
using Odin.Contracts.Data;

namespace Odin.Contracts.Services
{
    public interface IBrowserService
    {
        void Navigate(Session session);
        void ShutDown(Session session);
        event EventHandler Navigated;
    }
}
