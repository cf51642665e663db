// Stand-in for FontAwesome.WPF.FontAwesomeIcon: the icon names ObvoNor uses, valued by their code
// points in the FontAwesome font.
namespace FontAwesome.WPF;

public enum FontAwesomeIcon
{
    Cube = 0xF1B2
}
