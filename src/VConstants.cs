using System;

namespace Landeza.Shared
{
    public static class VConstants
    {
        /// <summary>Buffer set back date by this amount in time to make sure the expired item is deleted altogether before re caching it</summary>
        public static TimeSpan CacheExpirationPeriod => DateTime.Now.AddMinutes(30) - DateTime.Now;
        public const int AnswerExpirationMinutes = 3;
        public const string ArrowFlipClass = "fa-flip-vertical";
        public const string LastPage = "LastPage";

        /// <summary>
        /// The {0} placeholder sits inside the date pattern, so fill it with string.Format before
        /// passing it to a date formatter, or the formatter will see the braces.
        /// </summary>
        public const string EmojiTimestamp = "dd/MM/yyyy {0} HH:mm";
        /// <summary>
        /// Markup duplicates the icon prefix and suffix used in FA by hand, so a change there must
        /// be made here too.
        /// </summary>
        public const string ClockEmoji = "<i aria-hidden=\"true\" class=\"fasr fa-clock fa-fw\"></i>";
    }
}
