namespace TpvControls
{
    /// <summary>Corners of a button that are drawn rounded (flags; the callers' names for the
    /// same corner or set of corners share a value).</summary>
    [System.Flags]
    public enum Corners
    {
        TopLeft = 1, LeftTop = 1, TL = 1, UL = 1, RoundTopLeft = 1, TopLeftCorner = 1, Angle_LeftTop = 1,
        TopRight = 2, RightTop = 2, TR = 2, UR = 2, UpRight = 2, RoundTopRight = 2, TopRightCorner = 2, Angle_RightTop = 2,
        BottomLeft = 4, LeftBottom = 4, BL = 4, BotLeft = 4, RoundBottomLeft = 4, BottomLeftCorner = 4, Angle_LeftBottom = 4,
        BottomRight = 8, RightBottom = 8, BR = 8, BotRight = 8, RoundBottomRight = 8, BottomRightCorner = 8, Angle_RightBottom = 8,
        Top = TopLeft | TopRight, OuterTipLeftUpAndRight = TopLeft | TopRight,
        Bottom = BottomLeft | BottomRight,
        Right = TopRight | BottomRight, TopRightBotRight = TopRight | BottomRight,
        BottomLeft_TopRight = BottomLeft | TopRight, UR_LL = BottomLeft | TopRight,
        TlTrBl = TopLeft | TopRight | BottomLeft, TopLeft_Right_BottomLeft = TopLeft | TopRight | BottomLeft,
        All = 15, ALL = 15, AllCorners = 15, AllRound = 15, Around = 15, Kulate = 15, NW_NE_SW_SE = 15, Size_15 = 15, MC = 15,
        TopLeft_TopRight_BottomLeft_BottomRight = 15
    }

    /// <summary>Alignment of the tab captions of MyTabControl (ZarovnaniTextu).</summary>
    public enum TextAlign
    {
        Left = 0, VLevo = 0, vlevo = 0, doLeva = 0, CenterLeft = 0, SvisleTabulatoryVLevo = 0,
        Right = 1, VPravo = 1, CenterRight = 1, SvisleTabulatoryVPravo = 1,
        Center = 2, doStředu = 2
    }
}
