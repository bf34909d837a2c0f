/*
 * Starts an Avalonia desktop app and, once the framework is ready, opens one window with a tree of
 * BusinessItem nodes, where each node shows its Name and takes its children from Items.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Controls.Templates;
using Avalonia.Themes.Fluent;

namespace SampleBinding_SL
{
    /// <summary>
    /// The program's start: one window whose tree binds its ItemsSource to a new MainViewModel.
    /// </summary>
    public class App : Application
    {
        public static void Main(string[] args)
        {
            AppBuilder.Configure<App>().UsePlatformDetect().StartWithClassicDesktopLifetime(args);
        }

        public override void OnFrameworkInitializationCompleted()
        {
            // The Fluent theme gives the controls their templates. The window is then set on the
            // classic desktop lifetime, which keeps the app running while that window is open.
            this.Styles.Add(new FluentTheme());
            ((IClassicDesktopStyleApplicationLifetime)this.ApplicationLifetime).MainWindow = new Window()
            {
                Title = "SampleBinding",
                Content = new TreeView()
                {
                    ItemsSource = new MainViewModel(),
                    ItemTemplate = new FuncTreeDataTemplate<BusinessItem>(
                        (item, scope) => new TextBlock() { Text = item.Name },
                        item => item.Items)
                }
            };
            base.OnFrameworkInitializationCompleted();
        }
    }
}
