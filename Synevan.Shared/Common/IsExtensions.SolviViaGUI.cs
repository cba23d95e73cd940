namespace Synevan.Common.Extensions
{
    public static class IsExtensionsMore
    {
        public static bool Is<T1, T2, T3, T4, T5>(this object me) => me is T1 || me is T2 || me is T3 || me is T4 || me is T5;
    }
}
