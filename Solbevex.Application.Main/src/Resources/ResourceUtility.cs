using System;
using System.Windows.Media.Imaging;

namespace Solbevex.Application.Main.Resources;

public static class ResourceUtility
{
    #region Methods

    /// <summary>
    /// Belirli bir uri doğrultusunda
    /// versiyon bilgisi olmadan kaynak bilgisini ayarlar
    /// </summary>
    public static string GetUriString(string assemblyName,
                                      string relativeUri)
    {
        string uriSource = "pack://application:,,,/" + assemblyName +
                           ";component/" + relativeUri;

        return uriSource;
    }

    /// <summary>
    /// Uri nesnesini ayarlar
    /// </summary>
    public static Uri GetUri(string assemblyName,
                             string relativeUri)
    {
        string uriSource = ResourceUtility.GetUriString(assemblyName,
                                                         relativeUri);
        return new Uri(uriSource);
    }

    /// <summary>
    /// Uri nesnesini ayarlar
    /// </summary>
    public static Uri GetUriByName(string assemblyName,
                                   string relativeUri)
    {
        // Images/ is prefixed here, so callers pass only the path inside that folder; "x.png"
        // resolves to Images/x.png.
        string uriSource = ResourceUtility.GetUriString(assemblyName,
                                                         "Images/" +
                                                         relativeUri);
        return new Uri(uriSource);
    }

    /// <summary>
    /// Belirli bir uri doğrultusunda
    /// versiyon bilgisi olmadan resim bilgisini ayarlar
    /// </summary>
    public static BitmapImage GetBitmap(string assemblyName,
                                        string relativeUri)
    {
        return new BitmapImage(ResourceUtility.GetUri(assemblyName,
                                                       relativeUri));
    }

    /// <summary>
    /// Belirli bir uri doğrultusunda
    /// versiyon bilgisi olmadan resim bilgisini ayarlar
    /// </summary>
    public static BitmapImage GetBitmapByName(string assemblyName,
                                              string relativeUri)
    {
        return new BitmapImage(ResourceUtility.GetUriByName(assemblyName,
                                                             relativeUri));
    }

    /// <summary>
    /// Icon ismini alarak kaynak bilgisini ayarlar
    /// </summary>
    public static BitmapImage GetIconByName(string assemblyName,
                                            string relativeUri)
    {
        // Builds the same URI as GetUriByName, so the result matches GetBitmapByName.
        string uriSource = ResourceUtility.GetUriString(assemblyName,
                                                         "Images/" +
                                                         relativeUri);
        return new BitmapImage(new Uri(uriSource));
    }

    #endregion
}
