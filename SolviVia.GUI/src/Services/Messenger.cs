/*
 * Routes each broadcast by string code to the handlers registered under it, calling them
 * synchronously in registration order.
 */
using System;
using System.Collections.Generic;
using SolviVia.Common.Interfaces;

namespace SolviVia.GUI.Services
{
    public class Messenger : IMessenger
    {
        private readonly Dictionary<string, List<Action<object>>> _handlers = new Dictionary<string, List<Action<object>>>();

        public void Register(string code, Action<object> handler)
        {
            // Duplicates are kept, so a handler registered twice runs twice per broadcast.
            if (!_handlers.ContainsKey(code)) _handlers[code] = new List<Action<object>>();
            _handlers[code].Add(handler);
        }

        public void Broadcast(string code, object data)
        {
            // Unknown codes are ignored.
            if (!_handlers.ContainsKey(code)) return;
            foreach (var h in _handlers[code])
            {
                h(data);
            }
        }
    }
}
