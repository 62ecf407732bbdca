/*
 * Builds icon CSS class strings at compile time and offers string extensions that decorate them.
 * Every constant has the form style prefix + one icon class + fixed-width suffix, so FA.Check is
 * "fasr fa-check fa-fw ". Callers pick a constant and then chain AppendColour, AddSpinToIcon,
 * AddPulse, AddYFlipToIcon or AddCssClassToIcon, each returning a new, longer string. Stacked
 * instead strips the fixed-width suffix and adds a stack-size class. Several names are aliases
 * that yield the identical string, so switching between them changes nothing in the output.
 */
namespace Landeza.Shared
{
    public static class FA
    {
        /// <summary>
        /// Spaces on both sides keep the icon class apart from whatever is appended later. Stacked
        /// searches for this exact text, both spaces included, to remove it.
        /// </summary>
        private const string size = " fa-fw ";

        /// <summary>
        /// Style prefix placed first in every constant; its trailing space separates it from the
        /// icon class.
        /// </summary>
        private const string style = "fasr ";

        /// <summary>
        /// Because every part is a constant, each value is a compile-time constant and can appear
        /// in attribute arguments and switch case labels. Submit, Save and FloppyDisk all produce
        /// "fasr fa-floppy-disk fa-fw ".
        /// </summary>
        public const string Submit = style + "fa-floppy-disk" + size;
        public const string Save = style + "fa-floppy-disk" + size;
        /// <summary>
        /// Edit, PenToSquare and Pencil all emit the "fa-edit" class.
        /// </summary>
        public const string Edit = style + "fa-edit" + size;
        /// <summary>
        /// Same string as TrashCan; Trash uses "fa-trash-alt" instead.
        /// </summary>
        public const string Delete = style + "fa-trash-can" + size;
        /// <summary>
        /// Same string as Xmark; Times uses the separate "fa-times" class.
        /// </summary>
        public const string Close = style + "fa-xmark" + size;
        /// <summary>
        /// Add equals Plus and Remove equals Minus.
        /// </summary>
        public const string Add = style + "fa-plus" + size;
        public const string Remove = style + "fa-minus" + size;
        /// <summary>
        /// Search equals MagnifyingGlass and Refresh equals ArrowsRotate; Sync and RotateRight are
        /// distinct classes.
        /// </summary>
        public const string Search = style + "fa-magnifying-glass" + size;
        public const string Refresh = style + "fa-arrows-rotate" + size;
        /// <summary>
        /// Settings equals Gear; Login and Logout equal SignIn and SignOut.
        /// </summary>
        public const string Settings = style + "fa-gear" + size;
        public const string Login = style + "fa-sign-in" + size;
        public const string Logout = style + "fa-sign-out" + size;
        /// <summary>
        /// Same class as SpinnerThird; combine it with AddSpinToIcon to get the spin class.
        /// </summary>
        public const string Loading = style + "fa-spinner-third" + size;
        /// <summary>
        /// The Chevrons* constants use the plural "fa-chevrons-" classes and are separate from the
        /// single Chevron* ones.
        /// </summary>
        public const string ChevronDown = style + "fa-chevron-down" + size;
        public const string ChevronUp = style + "fa-chevron-up" + size;
        public const string ChevronRight = style + "fa-chevron-right" + size;
        public const string ChevronLeft = style + "fa-chevron-left" + size;
        public const string ChevronsLeft = style + "fa-chevrons-left" + size;
        public const string ChevronsRight = style + "fa-chevrons-right" + size;
        public const string ChevronsUp = style + "fa-chevrons-up" + size;
        public const string ArrowDown = style + "fa-arrow-down" + size;
        public const string ArrowLeft = style + "fa-arrow-left" + size;
        public const string ArrowRight = style + "fa-arrow-right" + size;
        public const string ArrowUp = style + "fa-arrow-up" + size;
        public const string ArrowUpRight = style + "fa-arrow-up-right" + size;
        public const string ArrowUpFromBracket = style + "fa-arrow-up-from-bracket" + size;
        public const string ArrowUpWideShort = style + "fa-arrow-up-wide-short" + size;
        /// <summary>
        /// Digits in a member name join the word directly, while the class puts hyphens between
        /// them, so ArrowDown19 gives "fa-arrow-down-1-9" and ArrowsRepeat1 gives
        /// "fa-arrows-repeat-1".
        /// </summary>
        public const string ArrowDown19 = style + "fa-arrow-down-1-9" + size;
        public const string ArrowLeftToLine = style + "fa-arrow-left-to-line" + size;
        public const string ArrowRightToLine = style + "fa-arrow-right-to-line" + size;
        /// <summary>
        /// RightToLine ("fa-right-to-line") and ArrowRightToLine ("fa-arrow-right-to-line") are
        /// different strings.
        /// </summary>
        public const string RightToLine = style + "fa-right-to-line" + size;
        public const string ArrowLeftToBracket = style + "fa-arrow-left-to-bracket" + size;
        public const string Plus = style + "fa-plus" + size;
        public const string Minus = style + "fa-minus" + size;
        public const string Xmark = style + "fa-xmark" + size;
        public const string Times = style + "fa-times" + size;
        public const string Check = style + "fa-check" + size;
        public const string CheckSquare = style + "fa-check-square" + size;
        public const string Ban = style + "fa-ban" + size;
        public const string Trash = style + "fa-trash-alt" + size;
        public const string TrashCan = style + "fa-trash-can" + size;
        public const string PenToSquare = style + "fa-edit" + size;
        public const string Pencil = style + "fa-edit" + size;
        public const string FloppyDisk = style + "fa-floppy-disk" + size;
        public const string Copy = style + "fa-copy" + size;
        public const string Download = style + "fa-download" + size;
        public const string Upload = style + "fa-upload" + size;
        public const string FileDownload = style + "fa-file-download" + size;
        public const string FileImport = style + "fa-file-import" + size;
        public const string FilePlus = style + "fa-file-plus" + size;
        public const string MagnifyingGlass = style + "fa-magnifying-glass" + size;
        public const string SearchPlus = style + "fa-search-plus" + size;
        public const string Filter = style + "fa-filter" + size;
        public const string FilterList = style + "fa-filter-list" + size;
        public const string ArrowsRotate = style + "fa-arrows-rotate" + size;
        /// <summary>
        /// Sync ("fa-sync"), ArrowsRotate ("fa-arrows-rotate") and RotateRight ("fa-rotate-right")
        /// are three separate strings.
        /// </summary>
        public const string Sync =  style + "fa-sync" + size;
        public const string RotateRight = style + "fa-rotate-right" + size;
        public const string ArrowsRepeat = style + "fa-arrows-repeat" + size;
        public const string ArrowsRepeat1 = style + "fa-arrows-repeat-1" + size;
        public const string ArrowsMaximize = style + "fa-arrows-maximize" + size;
        public const string ExpandWide = style + "fa-expand-wide" + size;
        public const string CompressWide = style + "fa-compress-wide" + size;
        public const string Share = style + "fa-share" + size;
        public const string ShareAlt = style + "fa-share-alt" + size;
        public const string ShareNodes = style + "fa-share-nodes" + size;
        public const string Link = style + "fa-link" + size;
        public const string Play = style + "fa-play" + size;
        public const string Stopwatch = style + "fa-stopwatch" + size;
        public const string Bars = style + "fa-bars" + size;
        public const string Ellipsis = style + "fa-ellipsis" + size;
        public const string EllipsisVertical = style + "fa-ellipsis-vertical" + size;
        public const string EllipsisStrokeVertical = style + "fa-ellipsis-stroke-vertical" + size;
        public const string GridHorizontal = style + "fa-grid-horizontal" + size;
        public const string Grid2 = style + "fa-grid-2" + size;
        public const string SlashForward = style + "fa-slash-forward" + size;
        public const string Pipe = style + "fa-pipe" + size;
        public const string Period = style + "fa-period" + size;
        public const string Hashtag = style + "fa-hashtag" + size;
        public const string At = style + "fa-at" + size;
        public const string Percent = style + "fa-percent" + size;
        public const string Question = style + "fa-question" + size;
        public const string Heading = style + "fa-heading" + size;
        public const string QuoteLeft = style + "fa-quote-left" + size;
        public const string ListOl = style + "fa-list-ol" + size;
        public const string ListTree = style + "fa-list-tree" + size;
        public const string Sliders = style + "fa-sliders" + size;
        public const string SlidersSimple = style + "fa-sliders-simple" + size;
        /// <summary>
        /// Square1 to Square4 follow the digit-suffix rule, e.g. "fa-square-3"; no constant exists
        /// for other numbers.
        /// </summary>
        public const string Square = style + "fa-square" + size;
        public const string Square1 = style + "fa-square-1" + size;
        public const string Square2 = style + "fa-square-2" + size;
        public const string Square3 = style + "fa-square-3" + size;
        public const string Square4 = style + "fa-square-4" + size;
        /// <summary>
        /// Num1, Num2 and Num5 wrap the digit classes "fa-1", "fa-2" and "fa-5". The Num prefix is
        /// needed because a C# identifier cannot start with a digit.
        /// </summary>
        public const string Num1 = style + "fa-1" + size;
        public const string Num2 = style + "fa-2" + size;
        public const string Num5 = style + "fa-5" + size;
        public const string CircleCheck = style + "fa-circle-check" + size;
        /// <summary>
        /// CircleX ("fa-circle-x") and CircleXmark ("fa-circle-xmark") are distinct strings.
        /// </summary>
        public const string CircleX = style + "fa-circle-x" + size;
        public const string Info = style + "fa-info" + size;
        /// <summary>
        /// CircleInfo and InfoCircle differ only in the word order of the class, "fa-circle-info"
        /// versus "fa-info-circle", and so are different strings.
        /// </summary>
        public const string CircleInfo = style + "fa-circle-info" + size;
        public const string CircleXmark = style + "fa-circle-xmark" + size;
        public const string InfoCircle = style + "fa-info-circle" + size;
        public const string SquareInfo = style + "fa-square-info" + size;
        /// <summary>
        /// TriangleExclamation and ExclamationTriangle are likewise two different strings with the
        /// class words reversed.
        /// </summary>
        public const string TriangleExclamation = style + "fa-triangle-exclamation" + size;
        public const string ExclamationTriangle = style + "fa-exclamation-triangle" + size;
        public const string DiamondExclamation = style + "fa-diamond-exclamation" + size;
        public const string EmptySet = style + "fa-empty-set" + size;
        public const string Ghost = style + "fa-ghost" + size;
        /// <summary>
        /// Equal to Loading; both hold "fasr fa-spinner-third fa-fw ".
        /// </summary>
        public const string SpinnerThird = style + "fa-spinner-third" + size;
        public const string Cross = style + "fa-cross" + size;
        public const string User = style + "fa-user" + size;
        public const string UserGroup = style + "fa-user-group" + size;
        public const string Users = style + "fa-users" + size;
        public const string UsersCog = style + "fa-users-cog" + size;
        public const string UsersCrown = style + "fa-users-crown" + size;
        public const string UserGear = style + "fa-user-gear" + size;
        public const string UserLock = style + "fa-user-lock" + size;
        public const string CircleUser = style + "fa-circle-user" + size;
        public const string SignIn = style + "fa-sign-in" + size;
        public const string SignOut = style + "fa-sign-out" + size;
        public const string Comment = style + "fa-comment" + size;
        public const string CommentAltDots = style + "fa-comment-alt-dots" + size;
        public const string CommentEdit = style + "fa-comment-edit" + size;
        public const string CommentMinus = style + "fa-comment-minus" + size;
        public const string CommentPlus = style + "fa-comment-plus" + size;
        public const string CommentSmile = style + "fa-comment-smile" + size;
        public const string CommentXmark = style + "fa-comment-xmark" + size;
        public const string Comments = style + "fa-comments" + size;
        public const string CommentsAlt = style + "fa-comments-alt" + size;
        public const string Message = style + "fa-message" + size;
        public const string MessageDots = style + "fa-message-dots" + size;
        public const string MessageQuote = style + "fa-message-quote" + size;
        public const string Messages = style + "fa-messages" + size;
        public const string Envelope = style + "fa-envelope" + size;
        public const string EnvelopeOpenText = style + "fa-envelope-open-text" + size;
        public const string PaperPlane = style + "fa-paper-plane" + size;
        /// <summary>
        /// Each file constant maps to one file-type class. None of them carries a colour class;
        /// callers add one with AppendColour.
        /// </summary>
        public const string File = style + "fa-file" + size;
        public const string FileExcel = style + "fa-file-excel" + size;
        public const string FileImage = style + "fa-file-image" + size;
        public const string FilePdf = style + "fa-file-pdf" + size;
        public const string FilePowerpoint = style + "fa-file-powerpoint" + size;
        public const string FileWord = style + "fa-file-word" + size;
        public const string FileInvoice = style + "fa-file-invoice" + size;
        public const string FileInvoiceDollar = style + "fa-file-invoice-dollar" + size;
        public const string Clipboard = style + "fa-clipboard" + size;
        public const string Note = style + "fa-note" + size;
        public const string NoteSticky = style + "fa-note-sticky" + size;
        public const string InputText = style + "fa-input-text" + size;
        public const string Clock = style + "fa-clock" + size;
        public const string CalendarAlt = style + "fa-calendar-alt" + size;
        public const string CalendarDay = style + "fa-calendar-day" + size;
        public const string CalendarDays = style + "fa-calendar-days" + size;
        public const string CalendarPlus = style + "fa-calendar-plus" + size;
        public const string HourglassClock = style + "fa-hourglass-clock" + size;
        public const string HourglassEnd = style + "fa-hourglass-end" + size;
        public const string HourglassHalf = style + "fa-hourglass-half" + size;
        public const string HourglassStart = style + "fa-hourglass-start" + size;
        public const string AlarmSnooze = style + "fa-alarm-snooze" + size;
        public const string Snooze = style + "fa-snooze" + size;
        public const string Timer = style + "fa-timer" + size;
        public const string TimelineArrow = style + "fa-timeline-arrow" + size;
        public const string Lock = style + "fa-lock" + size;
        public const string Unlock = style + "fa-unlock" + size;
        public const string Key = style + "fa-key" + size;
        public const string Keyboard = style + "fa-keyboard" + size;
        public const string ShieldKeyhole = style + "fa-shield-keyhole" + size;
        public const string Bug = style + "fa-bug" + size;
        /// <summary>
        /// Paired on and off icons such as Microphone and MicrophoneSlash differ only by the
        /// "-slash" ending of the class.
        /// </summary>
        public const string Microphone = style + "fa-microphone" + size;
        public const string MicrophoneSlash = style + "fa-microphone-slash" + size;
        public const string Stop = style + "fa-stop" + size;
        public const string Pause = style + "fa-pause" + size;
        public const string Camera = style + "fa-camera" + size;
        public const string CameraSlash = style + "fa-camera-slash" + size;
        public const string CameraWeb = style + "fa-camera-web" + size;
        public const string CameraWebSlash = style + "fa-camera-web-slash" + size;
        public const string Eye = style + "fa-eye" + size;
        public const string EyeSlash = style + "fa-eye-slash" + size;
        public const string Image = style + "fa-image" + size;

        /// <summary>
        /// Blank lines only group the remaining constants; each one still follows the same style +
        /// class + size pattern.
        /// </summary>
        public const string Cloud = style + "fa-cloud" + size;
        public const string CloudArrowUp = style + "fa-cloud-arrow-up" + size;
        public const string CloudSlash = style + "fa-cloud-slash" + size;
        public const string CloudXmark = style + "fa-cloud-xmark" + size;
        public const string Clouds = style + "fa-clouds" + size;

        public const string Server = style + "fa-server" + size;
        public const string WifiSlash = style + "fa-wifi-slash" + size;

        public const string Browser = style + "fa-browser" + size;
        public const string Palette = style + "fa-palette" + size;
        public const string Terminal = style + "fa-terminal" + size;

        public const string Dumbbell = style + "fa-dumbbell" + size;
        public const string PersonWalking = style + "fa-person-walking" + size;
        public const string WeightHanging = style + "fa-weight-hanging" + size;
        public const string WeightScale = style + "fa-weight-scale" + size;
        public const string Copyright = style + "fa-copyright" + size;

        public const string Language = style + "fa-language" + size;
        /// <summary>
        /// Duplicate of Settings, giving "fasr fa-gear fa-fw ".
        /// </summary>
        public const string Gear = style + "fa-gear" + size;

        public const string FireFlame = style + "fa-fire-flame" + size;
        public const string FireFlameCurved = style + "fa-fire-flame-curved" + size;

        public const string ThumbsUp = style + "fa-thumbs-up" + size;  
        public const string ThumbsDown = style + "fa-thumbs-down" + size;

        /// <summary>
        /// The class is "fa-qrcode", with no hyphen between qr and code.
        /// </summary>
        public const string QrCode = style + "fa-qrcode" + size;

        public const string SealExclamation = style + "fa-seal-exclamation" + size;
        public const string DiagramSubtask = style + "fa-diagram-subtask" + size;
        public const string PollPeople = style + "fa-poll-people" + size;
        public const string BroomBall = style + "fa-broom-ball" + size;
        public const string WaveTriangle = style + "fa-wave-triangle" + size;
        /// <summary>
        /// Spacing around the plus in these lines does not change the value; each one still begins
        /// with "fasr ".
        /// </summary>
        public const string Wind = style +"fa-wind" + size;
        public const string HandBackPointUp = style +"fa-hand-back-point-up" + size;
        public const string FeatherPointed = style +"fa-feather-pointed" + size;
        public const string BarsStaggered = style +"fa-bars-staggered" + size;
        public const string ObjectGroup = style +"fa-object-group" + size;
        public const string ComputerClassic = style + "fa-computer-classic" + size;

        public const string Robot = style + "fa-robot" + size;

        public const string EuroSign = style + "fa-euro-sign" + size;
        public const string MoneyBill = style + "fa-money-bill" + size;
        public const string CreditCard = style + "fa-credit-card" + size;
        public const string Receipt = style + "fa-receipt" + size;

        public const string Sun = style + "fa-sun" + size;
        public const string Moon = style + "fa-moon" + size;
        public const string Desktop = style + "fa-desktop" + size;

        /// <summary>
        /// Appends one colour class chosen by the enum. Info, Success and Warning map to matching
        /// "tw:text-" classes, Danger maps to "tw:text-error", and None or any other value adds
        /// nothing. Example: FA.Check.AppendColour(IconColour.Success) gives "fasr fa-check fa-fw
        /// tw:text-success ", with two spaces where the suffix meets the colour class.
        /// </summary>
        public static string AppendColour(this string icon, IconColour colour = IconColour.None)
        {
            // A switch expression binds tighter than +, so this is icon concatenated with the
            // selected class, not a switch over the concatenation.
            return icon + colour switch
            {
                IconColour.Info => " tw:text-info ",
                IconColour.Success => " tw:text-success ",
                IconColour.Warning => " tw:text-warning ",
                IconColour.Danger => " tw:text-error ",
                _ => string.Empty,
            };
        }

        /// <summary>
        /// Joins cssClasses straight onto icon with no space added. The caller's text stays a
        /// separate class only when icon ends with a space, as every constant and AppendColour's
        /// result do, or when cssClasses starts with one. After AddSpinToIcon, AddPulse or
        /// AddYFlipToIcon, the string ends without a space.
        /// </summary>
        public static string AddCssClassToIcon(this string icon, string cssClasses)
        {
            return icon + cssClasses;
        }

        /// <summary>
        /// Adds the class with a leading space and no trailing one; chaining these helpers works
        /// because each one supplies its own leading space.
        /// </summary>
        public static string AddSpinToIcon(this string icon)
        {
            return icon + " fa-spin";
        }

        /// <summary>
        /// Like the other helpers, this returns a new string and leaves icon unchanged, since
        /// strings are immutable.
        /// </summary>
        public static string AddPulse(this string icon)
        {
            return icon + " fa-beat-fade";
        }

        /// <summary>
        /// Appends the same "fa-flip-vertical" class that VConstants.ArrowFlipClass holds.
        /// </summary>
        public static string AddYFlipToIcon(this string icon)
        {
            return icon + " fa-flip-vertical";
        }

        /// <summary>
        /// Turns an icon into one layer of a stacked icon. The fixed-width suffix is replaced by a
        /// single space, the ends are trimmed, and "fa-stack-{layer}x" is appended. Example:
        /// FA.Check.Stacked(2) goes "fasr fa-check fa-fw " → "fasr fa-check " → "fasr fa-check" →
        /// "fasr fa-check fa-stack-2x". Only the exact " fa-fw " text is removed, so classes added
        /// earlier by the other helpers are kept. Layer is inserted as given, with no range check.
        /// </summary>
        public static string Stacked(this string icon, int layer)
        {
            // Replacing the suffix with a space rather than an empty string keeps the neighbouring
            // classes apart when the suffix sits in the middle, as it does after AppendColour.
            return $"{icon.Replace(size, " ").Trim()} fa-stack-{layer}x";
        }
    }
}
