// Stand-in for SQL Server (part of the SqlServerStandIn provider): the SQL Server functions the
// program's SQL calls, as SQLite functions over the values SQLite keeps. Dates are text
// 'yyyy-MM-dd HH:mm:ss'; the number 0 and the empty text read as 1900-01-01 as on SQL Server;
// FORMAT uses the Spanish culture of the program's server.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal static class TSqlFunctions
    {
        internal const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        private static readonly CultureInfo Spanish = CultureInfo.GetCultureInfo("es-ES");
        private static readonly DateTime Zero = new DateTime(1900, 1, 1);
        private static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss",
            "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "yyyyMMdd"
        };

        /// <summary>Makes the functions known to every SQLite connection opened afterwards.</summary>
        internal static void Register()
        {
            foreach (var type in new[]
            {
                typeof(Format), typeof(Month), typeof(Year), typeof(Day), typeof(Ceiling), typeof(DateAdd),
                typeof(DateDiff), typeof(BitCast), typeof(DecimalCast), typeof(DecimalText), typeof(DateCast),
                typeof(TextCast)
            })
                SqliteFunction.RegisterFunction(type);
        }

        internal static DateTime? ToDate(object value)
        {
            switch (value)
            {
                case long days:
                    return Zero.AddDays(days);
                case double days:
                    return Zero.AddDays(days);
                case string text when text.Trim() == "":
                    return Zero;
                case string text:
                    return DateTime.TryParseExact(text.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
                        ? date : (DateTime?)null;
                default:
                    return null;
            }
        }

        internal static decimal? ToDecimal(object value)
        {
            switch (value)
            {
                case long number:
                    return number;
                case double number:
                    return (decimal)number;
                case string text:
                    return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : (decimal?)null;
                default:
                    return null;
            }
        }

        private static object Result(object value) => value ?? DBNull.Value;

        /// <summary>FORMAT(value, 'N2') and other number formats; FORMAT(date, 'dd/MM/yyyy') and other date patterns.</summary>
        [SqliteFunction(Name = "format", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class Format : SqliteFunction
        {
            /// <summary>
            /// This function is registered with two arguments, so the optional third culture
            /// argument that SQL Server's FORMAT accepts cannot be passed here.
            /// </summary>
            public override object Invoke(object[] args)
            {
                string format = args[1] as string;
                if (args[0] is DBNull || format == null)
                    return DBNull.Value;
                bool number = format.Length > 0 && char.IsLetter(format[0]) && (format.Length == 1 || char.IsDigit(format[1]));
                if (number)
                    return Result(ToDecimal(args[0])?.ToString(format, Spanish));
                return Result(ToDate(args[0])?.ToString(format, Spanish));
            }
        }

        [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Month : SqliteFunction
        {
            public override object Invoke(object[] args) => Result((long?)ToDate(args[0])?.Month);
        }

        [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Year : SqliteFunction
        {
            public override object Invoke(object[] args) => Result((long?)ToDate(args[0])?.Year);
        }

        [SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Day : SqliteFunction
        {
            public override object Invoke(object[] args) => Result((long?)ToDate(args[0])?.Day);
        }

        [SqliteFunction(Name = "ceiling", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Ceiling : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                var number = ToDecimal(args[0]);
                // SQL Server's CEILING returns the same type as its argument; this one always
                // returns a 64-bit integer, whatever that type is.
                return number == null ? DBNull.Value : (object)(long)Math.Ceiling(number.Value);
            }
        }

        /// <summary>The datepart keywords of DATEADD/DATEDIFF, by their long and short names.</summary>
        private static string Part(object part)
        {
            switch (((string)part).ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "month": case "mm": case "m": return "month";
                case "day": case "dd": case "d": return "day";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                // SQL Server also accepts dateparts such as quarter, week, dayofyear, weekday and
                // millisecond. Here those throw NotSupportedException inside the running
                // statement, just as unknown names do.
                default: throw new NotSupportedException("datepart " + part);
            }
        }

        [SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                var date = ToDate(args[2]);
                var amount = ToDecimal(args[1]);
                if (date == null || amount == null)
                    return DBNull.Value;
                int n = (int)amount.Value;
                switch (Part(args[0]))
                {
                    case "year": date = date.Value.AddYears(n); break;
                    case "month": date = date.Value.AddMonths(n); break;
                    case "day": date = date.Value.AddDays(n); break;
                    case "hour": date = date.Value.AddHours(n); break;
                    case "minute": date = date.Value.AddMinutes(n); break;
                    default: date = date.Value.AddSeconds(n); break;
                }
                // The result is text in the stored date form, whereas SQL Server's DATEADD returns
                // a date value of the input's type.
                return date.Value.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>DATEDIFF counts the boundaries of the datepart crossed between the two dates.</summary>
        [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class DateDiff : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                var from = ToDate(args[1]);
                var to = ToDate(args[2]);
                if (from == null || to == null)
                    return DBNull.Value;
                DateTime a = from.Value, b = to.Value;
                switch (Part(args[0]))
                {
                    case "year": return (long)(b.Year - a.Year);
                    case "month": return (long)((b.Year - a.Year) * 12 + b.Month - a.Month);
                    case "day": return (long)(b.Date - a.Date).TotalDays;
                    case "hour": return (long)(Truncate(b, TimeSpan.TicksPerHour) - Truncate(a, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
                    case "minute": return (long)(Truncate(b, TimeSpan.TicksPerMinute) - Truncate(a, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
                    // SQL Server's DATEDIFF returns an int and raises an overflow error beyond
                    // that range (seconds over roughly 68 years). This one returns a long and
                    // raises no such error.
                    default: return (long)(Truncate(b, TimeSpan.TicksPerSecond) - Truncate(a, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
                }
            }

            private static long Truncate(DateTime d, long unit) => d.Ticks - d.Ticks % unit;
        }

        /// <summary>CAST(x AS bit): 1 for any non-zero number or 'true', 0 for zero or 'false'.</summary>
        [SqliteFunction(Name = "tsql_bit", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class BitCast : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] is string text && bool.TryParse(text.Trim(), out bool flag))
                    return flag ? 1L : 0L;
                var number = ToDecimal(args[0]);
                return number == null ? DBNull.Value : (object)(number.Value != 0 ? 1L : 0L);
            }
        }

        /// <summary>CAST(x AS decimal(p,s)): rounded half away from zero to s decimals.</summary>
        [SqliteFunction(Name = "tsql_decimal", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class DecimalCast : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                var number = ToDecimal(args[0]);
                // The rounded value comes back as a double, so SQLite stores a real, whereas SQL
                // Server's decimal is exact. tsql_decimal_text gives the exact digits as text.
                return number == null ? DBNull.Value : (object)(double)Math.Round(number.Value, (int)(long)args[1], MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>A decimal(p,s) read as text: all s decimals, '.' as separator ('1234.50').</summary>
        [SqliteFunction(Name = "tsql_decimal_text", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class DecimalText : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                var number = ToDecimal(args[0]);
                int scale = (int)(long)args[1];
                return Result(number == null ? null : Math.Round(number.Value, scale, MidpointRounding.AwayFromZero).ToString("F" + scale, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>CAST(x AS date): midnight of that day, as date parameters and 'yyyy-MM-dd' literals are.</summary>
        [SqliteFunction(Name = "tsql_date", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class DateCast : SqliteFunction
        {
            public override object Invoke(object[] args) => Result(ToDate(args[0])?.Date.ToString(DateTimeFormat, CultureInfo.InvariantCulture));
        }

        /// <summary>CAST(x AS char(n) / varchar(n)): text cut to n (0: no limit); char pads to n.</summary>
        [SqliteFunction(Name = "tsql_text", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class TextCast : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string text;
                switch (args[0])
                {
                    case DBNull _:
                        return DBNull.Value;
                    case double number:
                        text = ((decimal)number).ToString(CultureInfo.InvariantCulture);
                        break;
                    default:
                        text = Convert.ToString(args[0], CultureInfo.InvariantCulture);
                        break;
                }
                int length = (int)(long)args[1];
                if (length > 0 && text.Length > length)
                    text = text.Substring(0, length);
                return (long)args[2] == 1 ? text.PadRight(length) : text;
            }
        }
    }
}
