using System.Drawing;
using Xunit;

public class HSVTests
{
    /// <summary>
    /// Hue is expected in degrees scaled by 255/360 and truncated, so 210 degrees for the blue row
    /// gives 148.
    /// </summary>
    [Theory]
    [InlineData(255, 128, 0, 21, 255, 255)]   // red highest
    [InlineData(0, 255, 128, 106, 255, 255)]  // green highest
    [InlineData(10, 20, 30, 148, 169, 30)]    // blue highest
    [InlineData(255, 0, 255, 212, 255, 255)]  // negative hue wraps by +360
    [InlineData(128, 128, 128, 0, 0, 128)]    // grey: max equals min
    public void CalcGivesHueSatVal(int r, int g, int b, byte hue, byte sat, byte val)
    {
        var hsv = new HSV();
        hsv.calc(Color.FromArgb(r, g, b));
        Assert.Equal(hue, hsv.getHue());
        Assert.Equal(sat, hsv.getSat());
        Assert.Equal(val, hsv.getVal());
    }
}
