/*
 * Reads typed settings by key, sets values with a write flag, and saves.
 */
namespace SolviVia.Common.Interfaces {
  public interface ISettingService {
    T Get<T>(string key);
    void Set(string key, object value, bool write = true);
    void Save();
  }
}
