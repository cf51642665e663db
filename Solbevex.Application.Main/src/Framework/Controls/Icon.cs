/*
 * An Image whose source is loaded by icon name from the assembly of its nearest UserControl
 * ancestor, each time IconName changes.
 */
using System.Windows;
using System.Windows.Controls;

namespace Solbevex.Application.Main.Framework.Controls;

public class Icon : Image
{
    public static readonly DependencyProperty IconNameProperty =
        DependencyProperty.Register(nameof(IconName), typeof(string), typeof(Icon),
            new PropertyMetadata(default(string), OnIconNameChanged));

    private static void OnIconNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // If the element is not yet in a visual tree when IconName is set, no ancestor is found
        // and Source becomes null; nothing retries when the element is attached later.
        if (d is Icon image)
        {
            image.Source = ControlHelper.GetImage(image, image.IconName);
        }
    }
    
    public string IconName
    {
        get => (string)GetValue(IconNameProperty);
        set => SetValue(IconNameProperty, value);
    }
}
