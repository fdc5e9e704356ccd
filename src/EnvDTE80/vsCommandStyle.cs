/*
 * How a command's control shows: vsCommandStylePictAndText, value 3, shows its picture and its
 * text.
 */
using System.Runtime.InteropServices;
namespace EnvDTE80
{
    [Guid("6FB22721-008A-41A0-B4A9-23A7AB2A02B7")]
    public enum vsCommandStyle
    {
        vsCommandStylePictAndText = 3
    }
}
