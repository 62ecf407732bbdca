namespace Landeza.Shared
{
    /// <summary>
    /// Icon classes are built entirely from const concatenation, so each member is a compile-time
    /// constant usable in attributes and switch cases.
    /// </summary>
    public static class FA
    {
        /// <summary>
        /// Every icon ends with this padded fixed-width suffix; the surrounding spaces let further
        /// classes be appended without a separator, and Stacked removes exactly this text.
        /// </summary>
        private const string size = " fa-fw ";

        /// <summary>
        /// Style prefix shared by every icon; changing it changes all icons at once because the
        /// constants are folded at compile time into callers.
        /// </summary>
        private const string v = "fasr ";

        /// <summary>
        /// Several names below map to the same class, such as Submit, Save and FloppyDisk, so
        /// changing one icon does not change its aliases.
        /// </summary>
        public const string Submit = v + "fa-floppy-disk" + size;
        public const string Save = v + "fa-floppy-disk" + size;
        public const string Edit = v + "fa-edit" + size;
        public const string Delete = v + "fa-trash-can" + size;
        public const string Close = v + "fa-xmark" + size;
        public const string Add = v + "fa-plus" + size;
        public const string Remove = v + "fa-minus" + size;
        public const string Search = v + "fa-magnifying-glass" + size;
        public const string Refresh = v + "fa-arrows-rotate" + size;
        public const string Settings = v + "fa-gear" + size;
        public const string Login = v + "fa-sign-in" + size;
        public const string Logout = v + "fa-sign-out" + size;
        public const string Loading = v + "fa-spinner-third" + size;
        public const string ChevronDown = v + "fa-chevron-down" + size;
        public const string ChevronUp = v + "fa-chevron-up" + size;
        public const string ChevronRight = v + "fa-chevron-right" + size;
        public const string ChevronLeft = v + "fa-chevron-left" + size;
        public const string ChevronsLeft = v + "fa-chevrons-left" + size;
        public const string ChevronsRight = v + "fa-chevrons-right" + size;
        public const string ChevronsUp = v + "fa-chevrons-up" + size;
        public const string ArrowDown = v + "fa-arrow-down" + size;
        public const string ArrowLeft = v + "fa-arrow-left" + size;
        public const string ArrowRight = v + "fa-arrow-right" + size;
        public const string ArrowUp = v + "fa-arrow-up" + size;
        public const string ArrowUpRight = v + "fa-arrow-up-right" + size;
        public const string ArrowUpFromBracket = v + "fa-arrow-up-from-bracket" + size;
        public const string ArrowUpWideShort = v + "fa-arrow-up-wide-short" + size;
        public const string ArrowDown19 = v + "fa-arrow-down-1-9" + size;
        public const string ArrowLeftToLine = v + "fa-arrow-left-to-line" + size;
        public const string ArrowRightToLine = v + "fa-arrow-right-to-line" + size;
        public const string RightToLine = v + "fa-right-to-line" + size;
        public const string ArrowLeftToBracket = v + "fa-arrow-left-to-bracket" + size;
        public const string Plus = v + "fa-plus" + size;
        public const string Minus = v + "fa-minus" + size;
        public const string Xmark = v + "fa-xmark" + size;
        public const string Times = v + "fa-times" + size;
        public const string Check = v + "fa-check" + size;
        public const string CheckSquare = v + "fa-check-square" + size;
        public const string Ban = v + "fa-ban" + size;
        public const string Trash = v + "fa-trash-alt" + size;
        public const string TrashCan = v + "fa-trash-can" + size;
        public const string PenToSquare = v + "fa-edit" + size;
        public const string Pencil = v + "fa-edit" + size;
        public const string FloppyDisk = v + "fa-floppy-disk" + size;
        public const string Copy = v + "fa-copy" + size;
        public const string Download = v + "fa-download" + size;
        public const string Upload = v + "fa-upload" + size;
        public const string FileDownload = v + "fa-file-download" + size;
        public const string FileImport = v + "fa-file-import" + size;
        public const string FilePlus = v + "fa-file-plus" + size;
        public const string MagnifyingGlass = v + "fa-magnifying-glass" + size;
        public const string SearchPlus = v + "fa-search-plus" + size;
        public const string Filter = v + "fa-filter" + size;
        public const string FilterList = v + "fa-filter-list" + size;
        public const string ArrowsRotate = v + "fa-arrows-rotate" + size;
        public const string Sync =  v + "fa-sync" + size;
        public const string RotateRight = v + "fa-rotate-right" + size;
        public const string ArrowsRepeat = v + "fa-arrows-repeat" + size;
        public const string ArrowsRepeat1 = v + "fa-arrows-repeat-1" + size;
        public const string ArrowsMaximize = v + "fa-arrows-maximize" + size;
        public const string ExpandWide = v + "fa-expand-wide" + size;
        public const string CompressWide = v + "fa-compress-wide" + size;
        public const string Share = v + "fa-share" + size;
        public const string ShareAlt = v + "fa-share-alt" + size;
        public const string ShareNodes = v + "fa-share-nodes" + size;
        public const string Link = v + "fa-link" + size;
        public const string Play = v + "fa-play" + size;
        public const string Stopwatch = v + "fa-stopwatch" + size;
        public const string Bars = v + "fa-bars" + size;
        public const string Ellipsis = v + "fa-ellipsis" + size;
        public const string EllipsisVertical = v + "fa-ellipsis-vertical" + size;
        public const string EllipsisStrokeVertical = v + "fa-ellipsis-stroke-vertical" + size;
        public const string GridHorizontal = v + "fa-grid-horizontal" + size;
        public const string Grid2 = v + "fa-grid-2" + size;
        public const string SlashForward = v + "fa-slash-forward" + size;
        public const string Pipe = v + "fa-pipe" + size;
        public const string Period = v + "fa-period" + size;
        public const string Hashtag = v + "fa-hashtag" + size;
        public const string At = v + "fa-at" + size;
        public const string Percent = v + "fa-percent" + size;
        public const string Question = v + "fa-question" + size;
        public const string Heading = v + "fa-heading" + size;
        public const string QuoteLeft = v + "fa-quote-left" + size;
        public const string ListOl = v + "fa-list-ol" + size;
        public const string ListTree = v + "fa-list-tree" + size;
        public const string Sliders = v + "fa-sliders" + size;
        public const string SlidersSimple = v + "fa-sliders-simple" + size;
        public const string Square = v + "fa-square" + size;
        public const string Square1 = v + "fa-square-1" + size;
        public const string Square2 = v + "fa-square-2" + size;
        public const string Square3 = v + "fa-square-3" + size;
        public const string Square4 = v + "fa-square-4" + size;
        public const string Num1 = v + "fa-1" + size;
        public const string Num2 = v + "fa-2" + size;
        public const string Num5 = v + "fa-5" + size;
        public const string CircleCheck = v + "fa-circle-check" + size;
        public const string CircleX = v + "fa-circle-x" + size;
        public const string Info = v + "fa-info" + size;
        public const string CircleInfo = v + "fa-circle-info" + size;
        public const string CircleXmark = v + "fa-circle-xmark" + size;
        public const string InfoCircle = v + "fa-info-circle" + size;
        public const string SquareInfo = v + "fa-square-info" + size;
        public const string TriangleExclamation = v + "fa-triangle-exclamation" + size;
        public const string ExclamationTriangle = v + "fa-exclamation-triangle" + size;
        public const string DiamondExclamation = v + "fa-diamond-exclamation" + size;
        public const string EmptySet = v + "fa-empty-set" + size;
        public const string Ghost = v + "fa-ghost" + size;
        public const string SpinnerThird = v + "fa-spinner-third" + size;
        public const string Cross = v + "fa-cross" + size;
        public const string User = v + "fa-user" + size;
        public const string UserGroup = v + "fa-user-group" + size;
        public const string Users = v + "fa-users" + size;
        public const string UsersCog = v + "fa-users-cog" + size;
        public const string UsersCrown = v + "fa-users-crown" + size;
        public const string UserGear = v + "fa-user-gear" + size;
        public const string UserLock = v + "fa-user-lock" + size;
        public const string CircleUser = v + "fa-circle-user" + size;
        public const string SignIn = v + "fa-sign-in" + size;
        public const string SignOut = v + "fa-sign-out" + size;
        public const string Comment = v + "fa-comment" + size;
        public const string CommentAltDots = v + "fa-comment-alt-dots" + size;
        public const string CommentEdit = v + "fa-comment-edit" + size;
        public const string CommentMinus = v + "fa-comment-minus" + size;
        public const string CommentPlus = v + "fa-comment-plus" + size;
        public const string CommentSmile = v + "fa-comment-smile" + size;
        public const string CommentXmark = v + "fa-comment-xmark" + size;
        public const string Comments = v + "fa-comments" + size;
        public const string CommentsAlt = v + "fa-comments-alt" + size;
        public const string Message = v + "fa-message" + size;
        public const string MessageDots = v + "fa-message-dots" + size;
        public const string MessageQuote = v + "fa-message-quote" + size;
        public const string Messages = v + "fa-messages" + size;
        public const string Envelope = v + "fa-envelope" + size;
        public const string EnvelopeOpenText = v + "fa-envelope-open-text" + size;
        public const string PaperPlane = v + "fa-paper-plane" + size;
        public const string File = v + "fa-file" + size;
        public const string FileExcel = v + "fa-file-excel" + size;
        public const string FileImage = v + "fa-file-image" + size;
        public const string FilePdf = v + "fa-file-pdf" + size;
        public const string FilePowerpoint = v + "fa-file-powerpoint" + size;
        public const string FileWord = v + "fa-file-word" + size;
        public const string FileInvoice = v + "fa-file-invoice" + size;
        public const string FileInvoiceDollar = v + "fa-file-invoice-dollar" + size;
        public const string Clipboard = v + "fa-clipboard" + size;
        public const string Note = v + "fa-note" + size;
        public const string NoteSticky = v + "fa-note-sticky" + size;
        public const string InputText = v + "fa-input-text" + size;
        public const string Clock = v + "fa-clock" + size;
        public const string CalendarAlt = v + "fa-calendar-alt" + size;
        public const string CalendarDay = v + "fa-calendar-day" + size;
        public const string CalendarDays = v + "fa-calendar-days" + size;
        public const string CalendarPlus = v + "fa-calendar-plus" + size;
        public const string HourglassClock = v + "fa-hourglass-clock" + size;
        public const string HourglassEnd = v + "fa-hourglass-end" + size;
        public const string HourglassHalf = v + "fa-hourglass-half" + size;
        public const string HourglassStart = v + "fa-hourglass-start" + size;
        public const string AlarmSnooze = v + "fa-alarm-snooze" + size;
        public const string Snooze = v + "fa-snooze" + size;
        public const string Timer = v + "fa-timer" + size;
        public const string TimelineArrow = v + "fa-timeline-arrow" + size;
        public const string Lock = v + "fa-lock" + size;
        public const string Unlock = v + "fa-unlock" + size;
        public const string Key = v + "fa-key" + size;
        public const string Keyboard = v + "fa-keyboard" + size;
        public const string ShieldKeyhole = v + "fa-shield-keyhole" + size;
        public const string Bug = v + "fa-bug" + size;
        public const string Microphone = v + "fa-microphone" + size;
        public const string MicrophoneSlash = v + "fa-microphone-slash" + size;
        public const string Stop = v + "fa-stop" + size;
        public const string Pause = v + "fa-pause" + size;
        public const string Camera = v + "fa-camera" + size;
        public const string CameraSlash = v + "fa-camera-slash" + size;
        public const string CameraWeb = v + "fa-camera-web" + size;
        public const string CameraWebSlash = v + "fa-camera-web-slash" + size;
        public const string Eye = v + "fa-eye" + size;
        public const string EyeSlash = v + "fa-eye-slash" + size;
        public const string Image = v + "fa-image" + size;

        public const string Cloud = v + "fa-cloud" + size;
        public const string CloudArrowUp = v + "fa-cloud-arrow-up" + size;
        public const string CloudSlash = v + "fa-cloud-slash" + size;
        public const string CloudXmark = v + "fa-cloud-xmark" + size;
        public const string Clouds = v + "fa-clouds" + size;

        public const string Server = v + "fa-server" + size;
        public const string WifiSlash = v + "fa-wifi-slash" + size;

        public const string Browser = v + "fa-browser" + size;
        public const string Palette = v + "fa-palette" + size;
        public const string Terminal = v + "fa-terminal" + size;

        public const string Dumbbell = v + "fa-dumbbell" + size;
        public const string PersonWalking = v + "fa-person-walking" + size;
        public const string WeightHanging = v + "fa-weight-hanging" + size;
        public const string WeightScale = v + "fa-weight-scale" + size;
        public const string Copyright = v + "fa-copyright" + size;

        public const string Language = v + "fa-language" + size;
        public const string Gear = v + "fa-gear" + size;

        public const string FireFlame = v + "fa-fire-flame" + size;
        public const string FireFlameCurved = v + "fa-fire-flame-curved" + size;

        public const string ThumbsUp = v + "fa-thumbs-up" + size;  
        public const string ThumbsDown = v + "fa-thumbs-down" + size;

        public const string QrCode = v + "fa-qrcode" + size;

        public const string SealExclamation = v + "fa-seal-exclamation" + size;
        public const string DiagramSubtask = v + "fa-diagram-subtask" + size;
        public const string PollPeople = v + "fa-poll-people" + size;
        public const string BroomBall = v + "fa-broom-ball" + size;
        public const string WaveTriangle = v + "fa-wave-triangle" + size;
        public const string Wind = v +"fa-wind" + size;
        public const string HandBackPointUp = v +"fa-hand-back-point-up" + size;
        public const string FeatherPointed = v +"fa-feather-pointed" + size;
        public const string BarsStaggered = v +"fa-bars-staggered" + size;
        public const string ObjectGroup = v +"fa-object-group" + size;
        public const string ComputerClassic = v + "fa-computer-classic" + size;

        public const string Robot = v + "fa-robot" + size;

        public const string EuroSign = v + "fa-euro-sign" + size;
        public const string MoneyBill = v + "fa-money-bill" + size;
        public const string CreditCard = v + "fa-credit-card" + size;
        public const string Receipt = v + "fa-receipt" + size;

        public const string Sun = v + "fa-sun" + size;
        public const string Moon = v + "fa-moon" + size;
        public const string Desktop = v + "fa-desktop" + size;

        /// <summary>
        /// With IconColour.None or any unlisted value nothing is appended, so the icon string is
        /// returned unchanged.
        /// </summary>
        public static string AppendColour(this string icon, IconColour colour = IconColour.None)
        {
            // The switch must be parenthesised with icon + as shown; + binds tighter than switch
            // would only if written differently, so keep the expression order.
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
        /// The classes are appended without a separator, which works only because icons already end
        /// in a space; pass classes on a string that lacks one and they will run together.
        /// </summary>
        public static string AddCssClassToIcon(this string icon, string cssClasses)
        {
            return icon + cssClasses;
        }

        /// <summary>
        /// Adds no trailing space, so a further AddCssClassToIcon call needs its own leading space.
        /// </summary>
        public static string AddSpinToIcon(this string icon)
        {
            return icon + " fa-spin";
        }

        public static string AddPulse(this string icon)
        {
            return icon + " fa-beat-fade";
        }

        public static string AddYFlipToIcon(this string icon)
        {
            return icon + " fa-flip-vertical";
        }

        /// <summary>
        /// Drops the fixed-width suffix because stacked layers set their own size; for Check with
        /// layer 2 the result is "fasr fa-check fa-stack-2x". If colour or other classes were
        /// appended first, the suffix text no longer matches at the end but Replace still finds it
        /// in the middle.
        /// </summary>
        public static string Stacked(this string icon, int layer)
        {
            return $"{icon.Replace(size, " ").Trim()} fa-stack-{layer}x";
        }
    }
}
