/*
 * Sets one report parameter on every loaded report from the param item's name, value and type,
 * converting the value text to the .NET type named by type. Because it runs after the report
 * command and before preparation, values are in place when reports are built; several param items
 * each set one parameter.
 */
using System;
using System.Globalization;

namespace FastReport.Builder.Commands
{
    class ParamCommand : Command
    {
        public ParamCommand()
        {
            Name = "param";
            Run = () =>
            {
                string name = Params["name"];
                string value = Params["value"];
                string type = Params["type"];

                object parsedValue = null;

                // Parse errors, such as abc for Int32 or 300 for Byte, are rethrown as
                // BuilderException naming the parameter.
                try
                {
                    parsedValue = parse(value, type);
                }
                catch (Exception ex)
                {
                    throw new BuilderException(String.Format("Can't read \"{0}\" parameter: {1}", name, ex.Message));
                }

                // Null means the type named no supported TypeCode, for example Object, DBNull or
                // an empty type.
                if (parsedValue == null)
                {
                    throw new BuilderException(String.Format("Can't read \"{0}\" parameter, unsupported data type: \"{1}\"", name, type));
                }

                foreach (var r in Builder.Reports)
                {
                    r.Report.SetParameterValue(name, parsedValue);
                }

                Logger.Log("Report parameter is set: " + name);
            };
        }

        private object parse(String value, String type)
        {
            TypeCode typeCode;

            // Type names match TypeCode names ignoring case, so int32 and Double work; TryParse
            // also accepts a numeric string, so 9 means Int32.
            if (Enum.TryParse(type, true, out typeCode))
                switch (typeCode)
                {
                    case TypeCode.Boolean:
                        return bool.Parse(value);
                    case TypeCode.Byte:
                        return byte.Parse(value);
                    case TypeCode.Char:
                        return char.Parse(value);
                    case TypeCode.DateTime:
                        return DateTime.Parse(value);
                    case TypeCode.Decimal:
                        return decimal.Parse(value);
                    case TypeCode.Double:
                        // Commas become dots and parsing uses the invariant culture, so 3,5 and
                        // 3.5 both give 3.5; the other numeric and date cases use the current
                        // culture.
                        value = value.Replace(',', '.');
                        return double.Parse(value, NumberStyles.Number, CultureInfo.InvariantCulture);
                    case TypeCode.Int16:
                        return short.Parse(value);
                    case TypeCode.Int32:
                        return int.Parse(value);
                    case TypeCode.Int64:
                        return long.Parse(value);
                    case TypeCode.SByte:
                        return sbyte.Parse(value);
                    case TypeCode.Single:
                        value = value.Replace(',', '.');
                        return float.Parse(value, NumberStyles.Number, CultureInfo.InvariantCulture);
                    case TypeCode.String:
                        return value;
                    case TypeCode.UInt16:
                        return ushort.Parse(value);
                    case TypeCode.UInt32:
                        return uint.Parse(value);
                    case TypeCode.UInt64:
                        return ulong.Parse(value);
                }
            return null;
        }
    }
}
