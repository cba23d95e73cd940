/*
 * Identifies a stage by a Guid and carries its name as text.
 */
using System;

namespace SolviVia.RemoteAPI.Contracts
{
    public class Stage
    {
        public Guid Id;
        public string Name;
    }
}
