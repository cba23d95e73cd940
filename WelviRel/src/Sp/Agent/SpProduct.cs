/*
 * Groups three compile-time string constants, Vendor, Name and Version, for shared use.
 */
using System;
using Sp.Agent;

namespace Sp.Agent {
    static class SpProduct {
        public const string Vendor = "synevanCE";
        public const string Name   = "WelviRel";
        public const string Version = "1.0";
    }
}
