/*
 * A Button whose template shows an optional font icon, an optional text and a spacer between them.
 * The visibility of each of these parts follows the Icon and Text properties. OnApplyTemplate
 * fetches the three named template parts and marks the control ready. The Text and Icon change
 * callbacks, and OnApplyTemplate itself, then call SetButtonDisplay, which does nothing until that
 * flag is set and all three parts were found. The other dependency properties are not read in this
 * class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Goat.FontIcons.Core.Controls;
using Solbevex.Controls.HandyControl.Tools.Extension;

namespace Solbevex.Application.Main.Framework.Controls;

/// <summary>
/// The part names listed here must match the x:Name values in the control template;
/// SetButtonDisplay leaves visibility untouched when any part is missing or of another type.
/// </summary>
[TemplatePart(Name = PartSpaceElement, Type = typeof(FrameworkElement))]
[TemplatePart(Name = PartImageElement, Type = typeof(FontIcon))]
[TemplatePart(Name = PartTextBlockElement, Type = typeof(TextBlock))]
public class FontIconButton : Button
{
    static FontIconButton()
    {
        // The style with the template parts is in Themes/Generic.xaml.
        DefaultStyleKeyProperty.OverrideMetadata(typeof(FontIconButton), new FrameworkPropertyMetadata(typeof(FontIconButton)));
    }

    #region Constants

    private const string PartSpaceElement = "PART_SpaceElement";
    private const string PartImageElement = "PART_ImageElement";
    private const string PartTextBlockElement = "PART_TextBlockElement";

    #endregion Constants

    #region Dependency Properties

    /// <summary>
    /// 按钮的圆角半径
    /// </summary>
    public static readonly DependencyProperty CornerRadiusProperty =
        DependencyProperty.Register(nameof(CornerRadius), typeof(CornerRadius), typeof(FontIconButton),
            new PropertyMetadata(new CornerRadius(0)));
    
    /// <summary>
    /// Defaults to a zero radius; nothing in this class reads it, so it takes effect only where the
    /// template or a style binds to it.
    /// </summary>
    public CornerRadius CornerRadius 
    {
        get => (CornerRadius)GetValue(CornerRadiusProperty);
        set => SetValue(CornerRadiusProperty, value);
    }

    /// <summary>
    /// Defaults to Vertical and, like CornerRadius, is not read in code here.
    /// </summary>
    public static readonly DependencyProperty OrientationProperty =
        DependencyProperty.Register(nameof(Orientation), typeof(Orientation), typeof(FontIconButton),
            new PropertyMetadata(Orientation.Vertical));

    public Orientation Orientation 
    {
        get => (Orientation)GetValue(OrientationProperty);
        set => SetValue(OrientationProperty, value);
    }

    /// <summary>
    /// 按钮文本对齐方式，右，左，同时对齐，居中对齐等
    /// </summary>
    public static readonly DependencyProperty TextAlignmentProperty =
        DependencyProperty.Register(nameof(TextAlignment), typeof(TextAlignment), typeof(FontIconButton),
            new PropertyMetadata(TextAlignment.Center));
    
    public TextAlignment TextAlignment 
    {
        get => (TextAlignment)GetValue(TextAlignmentProperty);
        set => SetValue(TextAlignmentProperty, value);
    }

    /// <summary>
    /// The default must be the double 0.0 rather than the int 0, because WPF rejects a default
    /// value whose type differs from the registered double type.
    /// </summary>
    public static readonly DependencyProperty SpacingProperty =
        DependencyProperty.Register(nameof(Spacing), typeof(double), typeof(FontIconButton), new PropertyMetadata(0.0));
    
    public double Spacing 
    {
        get => (double)GetValue(SpacingProperty);
        set => SetValue(SpacingProperty, value);
    }

    public static readonly DependencyProperty TextProperty =
        DependencyProperty.Register(nameof(Text), typeof(string), typeof(FontIconButton),
            new PropertyMetadata(default(string), OnElementAffectsMeasureChanged));

    /// <summary>
    /// Despite its name, the only effect is re-running SetButtonDisplay, which toggles the
    /// visibility of the icon, text and spacer.
    /// </summary>
    private static void OnElementAffectsMeasureChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is FontIconButton fontIconButton)
        {
            fontIconButton.SetButtonDisplay();
        }
    }

    public string Text 
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    /// <summary>
    /// An empty string counts the same as null: SetButtonDisplay hides the icon part for both.
    /// </summary>
    public static readonly DependencyProperty IconProperty =
        DependencyProperty.Register(nameof(Icon), typeof(string), typeof(FontIconButton),
            new PropertyMetadata(default(string), OnElementAffectsIconChanged));

    /// <summary>
    /// 按钮里面的图标改变后触发的事件，主要通过这里判断左右图标、文本的布局显隐
    /// </summary>
    /// <param name="d"></param>
    /// <param name="e"></param>
    private static void OnElementAffectsIconChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is FontIconButton fontIconButton)
        {
            fontIconButton.SetButtonDisplay();
        }
    }

    public string Icon 
    {
        get => (string)GetValue(IconProperty);
        set => SetValue(IconProperty, value);
    }

    /// <summary>
    /// Brush-typed despite its name, with a null default and no change callback.
    /// </summary>
    public static readonly DependencyProperty ColorProperty =
        DependencyProperty.Register(nameof(Color), typeof(Brush), typeof(FontIconButton),
            new PropertyMetadata(default(Brush)));
    
    public Brush Color 
    {
        get => (Brush)GetValue(ColorProperty);
        set => SetValue(ColorProperty, value);
    }

    /// <summary>
    /// Defaults to 16.0, written as a double literal for the same reason as Spacing.
    /// </summary>
    public static readonly DependencyProperty IconSizeProperty =
        DependencyProperty.Register(nameof(IconSize), typeof(double), typeof(FontIconButton),
            new PropertyMetadata(16.0));
    
    public double IconSize 
    {
        get => (double)GetValue(IconSizeProperty);
        set => SetValue(IconSizeProperty, value);
    }

    /// <summary>
    /// A plain flag with no change callback; nothing in this class reacts to it.
    /// </summary>
    public static readonly DependencyProperty IsCheckedProperty =
        DependencyProperty.Register(nameof(IsChecked), typeof(bool), typeof(FontIconButton),
            new PropertyMetadata(false));

    public bool IsChecked
    {
        get => (bool)GetValue(IsCheckedProperty);
        set => SetValue(IsCheckedProperty, value);
    }

    #endregion

    /// <summary>
    /// Filled by OnApplyTemplate; the as casts leave a field null when its part is absent or of
    /// another type.
    /// </summary>
    private FrameworkElement _spaceElement;
    private FontIcon _fontIconElement;
    private TextBlock _textBlockElement;

    /// <summary>
    /// 表示当前按钮对象构建完成，用于防止控件执行到OnApplyTemplate方法时，控件还未构建完成
    /// </summary>
    private bool _isExecutedOnApplyTemplate = false;

    public override void OnApplyTemplate()
    {
        // Clearing the flag first blocks SetButtonDisplay while these fields may still hold parts
        // of a previously applied template.
        _isExecutedOnApplyTemplate = false; //刚开始执行OnApplyTemplate时，重置标识
        base.OnApplyTemplate();
        //获取模板条目
        _spaceElement = GetTemplateChild(PartSpaceElement) as FrameworkElement;
        _fontIconElement = GetTemplateChild(PartImageElement) as FontIcon;
        _textBlockElement = GetTemplateChild(PartTextBlockElement) as TextBlock;

        _isExecutedOnApplyTemplate = true; //OnApplyTemplate执行完了，标识构建完成
        // Text or Icon may have been set before any template existed, when their callbacks
        // returned early, so the display is synced once here.
        SetButtonDisplay();
    }

    /// <summary>
    /// Worked cases: Text "Save" with no Icon shows only the text; an Icon with Text "" shows only
    /// the icon; both set also shows the spacer; neither set hides all three.
    /// </summary>
    private void SetButtonDisplay()
    {
        if(_isExecutedOnApplyTemplate == false) return; // 标识为false证明，OnApplyTemplate方法还没执行完，控件元素还没构建完成，由于触发在构造方法之前，而OnApplyTemplate并不在构造方法内      
        if (CheckElementIsNotNull() == false) return;   // 当正式进入方法之后，就意味着OnApplyTemplate已经构建完成，控件各项元素就一定不是null

        //先判断文本是否为空
        if (string.IsNullOrEmpty(Text))
        {
            _textBlockElement.Show(false);
        }
        else
        {
            _textBlockElement.Show(true);
        }

        if (string.IsNullOrEmpty(Icon))
        {
            _fontIconElement.Show(false);
        }
        else
        {
            _fontIconElement.Show(true);
        }

        // The spacer is shown only when both text and icon are shown, so a lone icon or lone text
        // gets no extra gap.
        if (string.IsNullOrEmpty(Text) == false && string.IsNullOrEmpty(Icon) == false)
        {
            //需要显示中间空格布局
            _spaceElement.Show(true);
            return;
        }

        _spaceElement.Show(false);
    }

    /// <summary>
    /// True only when all three template parts were found.
    /// </summary>
    private bool CheckElementIsNotNull() =>
        _spaceElement == null ||
        _fontIconElement == null ||
        _textBlockElement == null
            ? false
            : true;
}
