// Stand-in for the SandDock docking manager (TD.SandDock): the renderer choices. The stand-in draws
// with the plain WinForms look, so a renderer only records which look was chosen.
namespace TD.SandDock.Rendering
{
    public enum WindowsColorScheme { Automatic, Blue, Olive, Silver }

    public abstract class RendererBase { }

    public abstract class ThemeAwareRendererBase : RendererBase
    {
        public WindowsColorScheme ColorScheme { get; set; }
    }

    public class EverettRenderer : RendererBase { }
    public class WhidbeyRenderer : ThemeAwareRendererBase { }
    public class Office2003Renderer : ThemeAwareRendererBase { }
}
