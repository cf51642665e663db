/*
 * A UniformGrid that starts with one column, so its children stack as equal-height rows.
 */
using System.Windows.Controls.Primitives;

namespace Solbevex.Application.Main.Framework.Controls;

public class Col : UniformGrid
{
    public Col()
    {
        Columns = 1;
    }
}
