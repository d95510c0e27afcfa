/*
 * Converts between capability keys, their short names and the values of per-capability enum types,
 * which are found by naming convention. A capability member "capFoo" has the short name "Foo", and
 * its values live in an exported type named "TFoo" in the assembly that defines TCapabilities.
 * ToName and ToNameType chain together to find that type. The value methods fall back to plain
 * integers when no such type exists. Parse failures surface as InvalidCastException carrying the
 * input that failed.
 */
namespace DORVINIX.SAT.FitHIDBContracts
{
    using System;
    using System.Globalization;
    using System.Linq;
    using DORVINIX.SAT.FittingHIDBInterfaces.Generated;

    public static class CapabilityHelper
    {
        private const string CapPrefix = "cap";
        private const string ValuePrefix = "T";

        /// <summary>
        /// The prefixed member name is tried first, so "Foo" matches capFoo; otherwise the text is
        /// read as a number, so "5" yields (TCapabilities)5 even when no member has that value.
        /// </summary>
        public static TCapabilities ToPk(string name)
        {
            try
            {
                TCapabilities capabilities;
                if (Enum.TryParse(CapPrefix + name, out capabilities))
                {
                    return capabilities;
                }
                return (TCapabilities)Convert.ToInt32(name);
            }
            catch (Exception ex)
            {
                throw new InvalidCastException(string.Format("Could not parse Capability '{0}' - Trying to parse enum or int: {1}'", name, ex.Message));
            }
        }

        public static string ToName(int capPk)
        {
            var name = ((TCapabilities)capPk).ToString();

            // A value with no member prints as digits, which lack the prefix and pass through
            // unchanged.
            return name.StartsWith(CapPrefix) ? name.Substring(CapPrefix.Length) : name;
        }

        public static Type ToNameType(string name)
        {
            // Returns null when no exported type carries the "T" name, which every caller treats
            // as "plain integer values".
            return typeof(TCapabilities).Assembly.GetExportedTypes().FirstOrDefault(t => t.Name == (ValuePrefix + name));
        }

        public static string ToValueName(int capPk, int value)
        {
            var type = ToNameType(ToName(capPk));
            if (type == null)
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }

            // An undefined value gets a trailing "?", e.g. 7 becomes "7?", so it stays distinct
            // from the bare number returned when no type exists.
            return Enum.IsDefined(type, value)
                ? Enum.GetName(type, value)
                : value.ToString(CultureInfo.InvariantCulture) + "?";
        }

        public static string ToValueNameSuffix(int capPk, int value)
        {
            var type = ToNameType(ToName(capPk));
            if (type == null)
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }

            // Members are expected to be named like "Foo_Big" in type "TFoo": cutting
            // type.Name.Length (4) characters removes "Foo_" and leaves "Big", because the "T"
            // prefix and the underscore are each one character.
            return Enum.IsDefined(type, value)
                       ? Enum.GetName(type, value).Substring(type.Name.Length)
                       : value.ToString(CultureInfo.InvariantCulture) + "?";
        }

        public static string ToValueSuffix<T>(T value)
        {
            var name = typeof (T).Name;
            // Applies the same cut to a value whose enum type is already known, e.g. TFoo.Foo_Big
            // gives "Big".
            return value.ToString().Substring(name.Length);
        }

        public static int ToValueWithSuffix(string name, string value)
        {
            // Reverses the suffix cut: ("Foo", "Big") parses "Foo_Big" against TFoo.
            return ToValue(name, name + "_" + value);
        }

        public static int ToValue(string name, string value)
        {
            try
            {
                var type = ToNameType(name);
                if (type == null)
                {
                    return Convert.ToInt32(value);
                }

                return (int)Enum.Parse(type, value);
            }
            catch (Exception ex)
            {
                throw new InvalidCastException(string.Format("Could not parse Capability value '{1}' - Trying to parse enum '{0}': {2}", name, value, ex.Message));
            }
        }
    }
}
