// Stand-in for Solbevex.Controls.HandyControl.Controls.GlowWindow: a plain Window; no glow is drawn.
using System.Windows;

namespace Solbevex.Controls.HandyControl.Controls;

public class GlowWindow : Window
{
    protected virtual bool ShouldShowGlow => true;
}
