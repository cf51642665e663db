/*
 * Decides whether the EES port confirm button is enabled from a fixed-length set of bound values,
 * returning false as soon as a required value is missing or of the wrong type. The type strings in
 * the first three slots decide which of the later slots must be filled.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ObvoNor.Modules.Builtin.Extensions;

namespace ObvoNor.Modules.Builtin.Converters
{
    /// <summary>
    /// EES 端口确认按钮是否可用：协议确认按钮、Tester IP 确认按钮、DB 文件路径确认按钮
    /// </summary>
    public class EesPortConfirmIsEnabledConverter : System.Windows.Data.IMultiValueConverter
    {
        /// <summary>
        /// EES 端口确认按钮是否可用：协议确认按钮、Tester IP 确认按钮、DB 文件路径确认按钮
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other number of bindings, or a null array, disables the button.
            if (values?.Length != AppConst.Numeric.Integer9)
            return false;

            // The first three slots must be strings: protocol type, tester IP type and data
            // provider.
            if (values[AppConst.Numeric.Integer0] is not string protType)
            return false;
            if (values[AppConst.Numeric.Integer1] is not string testerIpType)
            return false;
            if (values[AppConst.Numeric.Integer2] is not string dataProvider)
            return false;

            // The slot at index EightBit must hold an int, and an index of 0 there disables the
            // button.
            if (values[AppConst.Numeric.EightBit] is not int serialPortIndex)
            return false;

            if (serialPortIndex == AppConst.Numeric.Integer0)
                return false;

            // Later slots are checked only for null, and each is required only by its own type:
            // slot 3 for SocType1, slot 4 for Type2, slots 4 to 6 for SocType2, and slot 7 for the
            // expression data provider.
            if (protType == AppConst.EESHardwareProvider.LabCarHardwareProvider.SocType1 && values[AppConst.Numeric.Integer3] == null)
                return false;

            if (testerIpType == AppConst.ProtType.Type2 && values[AppConst.Numeric.Integer4] == null)
                return false;

            if (testerIpType == AppConst.EESHardwareProvider.LabCarHardwareProvider.SocType2)
            {
                if (values[AppConst.Numeric.Integer4] == null || values[AppConst.Numeric.Integer5] == null || values[AppConst.Numeric.Integer6] == null)
                    return false;
            }

            if (dataProvider == AppConst.Web.ExpressionDataProvider && values[AppConst.Numeric.Integer7] == null)
                return false;

            return true;
        }

        /// <summary>
        /// 不支持反向转换。
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
