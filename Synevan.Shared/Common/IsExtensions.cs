namespace Synevan.Common.Extensions
{
    public static class IsExtensions
    {
        public static bool Is<T>(this object me) => me is T;
        public static bool Is<T1, T2>(this object me) => me is T1 || me is T2;
        public static bool Is<T1, T2, T3>(this object me) => me is T1 || me is T2 || me is T3;
    }
}
