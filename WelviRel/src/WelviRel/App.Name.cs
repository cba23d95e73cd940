namespace WelviRel
{
    public partial class App
    {
        /// <summary>The program's name (its assembly's), naming its folders</summary>
        public static string DisplayAppName => typeof(App).Assembly.GetName().Name;
    }
}
