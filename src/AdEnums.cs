/// <summary>
/// Plain enumerations of ad settings: gender, horizontal and vertical placement, mockup style,
/// orientation, banner size and month; declaration order sets each member's integer value, starting
/// at zero.
/// </summary>
public enum AdGender
{
    UNKNOWN,
    MALE,
    FEMALE,
}

public enum AdHorizontalPosition
{
    CENTER_HORIZONTAL,
    LEFT,
    RIGHT,
}

public enum AdMockupStyle
{
    DARK,
    LIGHT,
}
public enum AdOrientation
{
    HORIZONTAL,
    VERTICAL,
}

public enum AdSize
{
    BANNER,
    IAB_MRECT,
    IAB_BANNER,
    IAB_LEADERBOARD,
    SMART_BANNER,
}

public enum AdVerticalPosition
{
    CENTER_VERTICAL,
    TOP,
    BOTTOM,
}

public enum AdMonth
{
    JANUARY,
    FEBRUARY,
    MARCH,
    APRIL,
    MAY,
    JUNE,
    JULY,
    AUGUST,
    SEPTEMBER,
    OCTOBER,
    NOVEMBER,
    DECEMBER,
}
