/*
 * Option sets for splash size, text wrapping and corners; Corners has only None.
 */
namespace ZALNERO.Common.UI;

public enum SplashSize
{
    Small = 0,

    Medium = 1,

    Large = 2
}

public enum Wrap
{
    Wrap = 0,

    NoWrap = 1
}

public enum Corners
{
    None = 0
}
