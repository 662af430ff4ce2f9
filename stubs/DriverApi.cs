// Stand-in for the editor's base library: the host's settings and driver API that it hands to
// each panel. Only the members the driver calls are here.
namespace BradeVel.BaseClasses.EditDriver
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    public class DriverApi
    {
        private readonly Dictionary<string, string> m_Values = new Dictionary<string, string>();

        /// <summary>
        /// The values the host puts back into the settings on SetDefaultValue.
        /// </summary>
        public Dictionary<string, string> Defaults { get; } = new Dictionary<string, string>();

        /// <summary>
        /// The largest vendor code, instance, attribute and address, as the device panel's fields
        /// allow them.
        /// </summary>
        private static readonly ushort[] Maxima = { 0xFFFF, 16383, 63, 4095 };

        /// <summary>
        /// A setting such as "dev,address" or "[node],portno"; null when it is not set.
        /// </summary>
        public string this[string key]
        {
            get
            {
                string value;
                return m_Values.TryGetValue(key, out value) ? value : null;
            }
            set
            {
                m_Values[key] = value;
            }
        }

        /// <summary>
        /// Reads "(VVVV,instance,attribute,address)", followed by "/bit" when bit is true: VVVV
        /// hexadecimal, the rest decimal, each at most its Maxima entry. The item holds the four
        /// numbers as little-endian words, then the bit number for a bit address. Returns 0 on
        /// success.
        /// </summary>
        public int StringToDeviceItem(ushort model, string text, out byte[] item, bool bit)
        {
            item = null;
            if (text == null || !text.StartsWith("(", StringComparison.Ordinal))
            {
                return -1;
            }
            int close = text.IndexOf(')');
            if (close < 0)
            {
                return -1;
            }
            string[] fields = text.Substring(1, close - 1).Split(',');
            string rest = text.Substring(close + 1);
            if (fields.Length != 4 || rest.StartsWith("/", StringComparison.Ordinal) != bit || (!bit && rest.Length != 0))
            {
                return -1;
            }
            ushort[] numbers = new ushort[4];
            for (int n = 0; n < 4; n++)
            {
                NumberStyles style = (n == 0) ? NumberStyles.AllowHexSpecifier : NumberStyles.None;
                if (!ushort.TryParse(fields[n], style, CultureInfo.InvariantCulture, out numbers[n]) || numbers[n] > Maxima[n])
                {
                    return -1;
                }
            }
            byte bitNumber = 0;
            if (bit && (!byte.TryParse(rest.Substring(1), NumberStyles.None, CultureInfo.InvariantCulture, out bitNumber) || bitNumber > 31))
            {
                return -1;
            }
            item = new byte[bit ? 9 : 8];
            for (int n = 0; n < 4; n++)
            {
                BitConverter.GetBytes(numbers[n]).CopyTo(item, n * 2);
            }
            if (bit)
            {
                item[8] = bitNumber;
            }
            return 0;
        }

        /// <summary>
        /// Writes an item of StringToDeviceItem back as "(VVVV,instance,attribute,address)", with
        /// "/NN" for a bit address. Returns 0 on success.
        /// </summary>
        public int DeviceItemToString(ushort model, byte[] item, out string text, bool bit)
        {
            text = null;
            if (item == null || item.Length != (bit ? 9 : 8))
            {
                return -1;
            }
            text = string.Format(
                CultureInfo.InvariantCulture,
                "({0:X4},{1},{2},{3})",
                BitConverter.ToUInt16(item, 0),
                BitConverter.ToUInt16(item, 2),
                BitConverter.ToUInt16(item, 4),
                BitConverter.ToUInt16(item, 6));
            if (bit)
            {
                text += string.Format(CultureInfo.InvariantCulture, "/{0:D2}", item[8]);
            }
            return 0;
        }
    }
}
