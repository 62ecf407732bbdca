/*
 * Formats numbers as invariant-culture display strings: euro currency, grouped counts,
 * percentages, sizes, byte amounts and minute:second clocks. Nullable overloads call the
 * non-nullable ones and return an empty string for null. The MaxValue of a type marks "unlimited"
 * for the limit formatters.
 */
using System;
using System.Globalization;

namespace Landeza.Shared
{
    public static class NumbersExtensions
    {
        /// <summary>
        /// A fixed culture means output never depends on machine settings: "," groups thousands and
        /// "." marks decimals.
        /// </summary>
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        /// <summary>
        /// Two decimals with grouping; the euro sign and the space are literal text. Example:
        /// 1234.5m gives "€ 1,234.50".
        /// </summary>
        public static string ToDefaultCurrency(this decimal value)
        {
            return value.ToString("€ #,##0.00", Invariant);
        }
        /// <summary>
        /// Null gives an empty string, not "€ 0.00".
        /// </summary>
        public static string ToDefaultCurrency(this decimal? value)
        {
            return value?.ToDefaultCurrency() ?? string.Empty;
        }

        public static string ToDefaultCurrencyNoSign(this decimal value)
        {
            return value.ToString("#,##0.00", Invariant);
        }
        public static string ToDefaultCurrencyNoSign(this decimal? value)
        {
            return value?.ToDefaultCurrencyNoSign() ?? string.Empty;
        }

        /// <summary>
        /// Whole number with grouping: 1234567 gives "1,234,567" and 0 gives "0".
        /// </summary>
        public static string ToDefaultCount(this int value)
        {
            return value.ToString("#,##0", Invariant);
        }
        public static string ToDefaultCount(this int? value)
        {
            return value?.ToDefaultCount() ?? string.Empty;
        }

        public static string ToDefaultCount(this long value)
        {
            return value.ToString("#,##0", Invariant);
        }
        public static string ToDefaultCount(this long? value)
        {
            return value?.ToDefaultCount() ?? string.Empty;
        }


        public static string ToDefaultCount(this short value)
        {
            return value.ToString("#,##0", Invariant);
        }

        /// <summary>
        /// The double and decimal overloads round away the fraction, so 1234.56 gives "1,235".
        /// </summary>
        public static string ToDefaultCount(this double value)
        {
            return value.ToString("#,##0", Invariant);
        }
        public static string ToDefaultCount(this double? value)
        {
            return value?.ToDefaultCount() ?? string.Empty;
        }

        public static string ToDefaultCount(this decimal value)
        {
            return value.ToString("#,##0", Invariant);
        }
        public static string ToDefaultCount(this decimal? value)
        {
            return value?.ToDefaultCount() ?? string.Empty;
        }

        /// <summary>
        /// Up to two decimals, trailing zeros dropped, no grouping: 12.5 gives "12.5" and 12.3456
        /// gives "12.35". The value is not multiplied by 100.
        /// </summary>
        public static string ToDefaultPercentage(this decimal value)
        {
            return value.ToString("0.##", Invariant);
        }

        public static string ToDefaultPercentage(this double value)
        {
            return value.ToString("0.##", Invariant);
        }

        /// <summary>
        /// Quoting the percent sign makes it literal text, whereas an unquoted % would scale the
        /// value by 100. So 12.5 gives "12.5 %".
        /// </summary>
        public static string ToDefaultPercentageWithSign(this decimal value)
        {
            return value.ToString("0.## '%'", Invariant);
        }

        public static string ToDefaultPercentageWithSign(this double value)
        {
            return value.ToString("0.## '%'", Invariant);
        }

        public static string ToDefaultSize(this decimal value)
        {
            return value.ToString("0.#", Invariant);
        }

        public static string ToDefaultWeight(this decimal value)
        {
            return value.ToString("0.#0", Invariant);
        }

        public static string ToDefaultVolume(this decimal value)
        {
            return value.ToString("0.#00", Invariant);
        }

        /// <summary>
        /// MaxValue is the sentinel for "unlimited"; any other value, negatives included, counts as
        /// limited.
        /// </summary>
        public static bool IsUnlimited(this int value)
        {
            return value == int.MaxValue;
        }

        public static bool IsUnlimited(this short value)
        {
            return value == short.MaxValue;
        }

        public static bool IsUnlimited(this long value)
        {
            return value == long.MaxValue;
        }

        /// <summary>
        /// Example: int.MaxValue gives unlimitedText, and 2500 gives "2,500".
        /// </summary>
        public static string ToDefaultLimit(this int value, string unlimitedText)
        {
            return value.IsUnlimited() ? unlimitedText : value.ToDefaultCount();
        }

        public static string ToDefaultLimit(this short value, string unlimitedText)
        {
            return value.IsUnlimited() ? unlimitedText : value.ToDefaultCount();
        }

        public static string ToDefaultLimit(this long value, string unlimitedText)
        {
            return value.IsUnlimited() ? unlimitedText : value.ToDefaultCount();
        }

        public static string ToDefaultLimitMBytesFromBytes(this int bytes, string unlimitedText)
        {
            return bytes.IsUnlimited() ? unlimitedText : bytes.ToDefaultMBytesFromBytes();
        }

        public static string ToDefaultLimitMBytesFromBytes(this long bytes, string unlimitedText)
        {
            return bytes.IsUnlimited() ? unlimitedText : bytes.ToDefaultMBytesFromBytes();
        }

        /// <summary>
        /// Casting to decimal before dividing keeps the fraction that integer division would lose.
        /// So 1572864 bytes gives "1.50 MB", and 1048575 gives "1.00 MB".
        /// </summary>
        public static string ToDefaultMBytesFromBytes(this long bytes)
        {
            return ((decimal)bytes / 1024 / 1024).ToString("#,##0.00 'MB'", Invariant);
        }

        public static string ToDefaultMBytesFromBytes(this int bytes)
        {
            return ((long)bytes).ToDefaultMBytesFromBytes();
        }

        /// <summary>
        /// Thresholds: below 1024 prints whole bytes, below 1024*1024 prints KB with one decimal,
        /// otherwise MB with two decimals and no larger unit. So 500 gives "500 B", 1536 gives "1.5
        /// KB" and 3145728 gives "3.00 MB". Negatives fall into the byte branch.
        /// </summary>
        public static string ToDefaultFileSize(this long bytes)
        {
            return bytes < 1024
                ? bytes.ToString("0 'B'", Invariant)
                : bytes < 1024 * 1024
                    ? (bytes / 1024D).ToString("0.0 'KB'", Invariant)
                    : (bytes / 1024D / 1024D).ToString("0.00 'MB'", Invariant);
        }

        /// <summary>
        /// Shows total minutes, not wrapped at the hour, plus whole seconds; negatives clamp to
        /// zero. So 3725000 ms gives "62:05", and 59999 ms gives "00:59" because fractions are
        /// truncated.
        /// </summary>
        public static string ToDefaultClock(this double milliseconds)
        {
            TimeSpan timeSpan = TimeSpan.FromMilliseconds(milliseconds < 0 ? 0 : milliseconds);
            return ((int)timeSpan.TotalMinutes).ToString("00", Invariant) + ":" + timeSpan.Seconds.ToString("00", Invariant);
        }

    }
}
