/*
 * An empty common base class. The XmlInclude attributes let XmlSerializer write and read either
 * derived test case type through this base type.
 */
using Caliburn.Micro;
using System.Xml.Serialization;

namespace ObvoNor.Modules.Platforms.Models
{
    [XmlInclude(typeof(PlatformsTestCaseInfo))]
    [XmlInclude(typeof(PlatformsTestCaseCustomField))]
    public class PlatformsTestCaseFiledBase : PropertyChangedBase
    {
    }
}
