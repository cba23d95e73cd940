/*
 * Registers handlers under a string code and broadcasts data to a code.
 */
using System;

namespace SolviVia.Common.Interfaces {
  public interface IMessenger {
    void Register(string code, Action<object> handler);
    void Broadcast(string code, object data);
  }
}
