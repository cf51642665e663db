using System;
using System.Reflection;
using System.Windows.Media.Imaging;

namespace Solbevex.Application.Main.Resources;

public static class ResourceHelper
{
    #region Methods

    /// <summary>
    /// Belirli bir uri doğrultusunda
    /// versiyon bilgisi olmadan kaynak bilgisini ayarlar
    /// </summary>
    public static BitmapImage GetBitmap(string relativeUri)
    {
        // The executing assembly is this one, so URIs always point into this assembly's resources,
        // whoever calls.
        var assemlby = Assembly.GetExecutingAssembly();
        string uriSource = ResourceUtility.GetUriString(assemlby.GetName().Name, relativeUri);
        return new BitmapImage(new Uri(uriSource));
    }

    /// <summary>
    /// Kaynak uri bilgisini ayarlar
    /// </summary>
    public static string GetUriString(string relativeUri)
    {
        var assemlby = Assembly.GetExecutingAssembly();
        return ResourceUtility.GetUriString(assemlby.GetName().Name, relativeUri);
    }

    #endregion
}
