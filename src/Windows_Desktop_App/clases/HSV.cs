/*
 * Converts an RGB color into hue, saturation and value, each scaled to a byte from 0 to 255. calc
 * stores the results in fields that the getters return, so the getters read zero until calc runs.
 */
using System;
using System.Drawing;

public class HSV
{
    private byte _hue;
    private byte _sat;
    private byte _val;

    public void Hsv()
    {
    }

    public void calc(Color rgb)
    {
        var varR = (float) (rgb.R / 255f);
        var varG = (float) (rgb.G / 255f);
        var varB = (float) (rgb.B / 255f);

        var varMax = Math.Max(varR, Math.Max(varG, varB));
        var varMin = Math.Min(varR, Math.Min(varG, varB));

        float hue, saturation;
        var brightness = varMax;
        // When max equals min the color is gray and has no hue, so hue and saturation are zero;
        // this also avoids dividing by a zero delta.
        if (Math.Abs(varMax - varMin) < float.Epsilon)
        {
            hue = 0f;
            saturation = 0f;
        }
        else
        {
            var delta = varMax - varMin;

            if (Math.Abs(varMax - varR) < float.Epsilon)
                hue = (varG - varB) / delta;
            else if (Math.Abs(varMax - varG) < float.Epsilon)
                hue = (varB - varR) / delta + 2f;
            else
                hue = (varR - varG) / delta + 4f;

            hue *= 60f;
            if (hue < 0.0f) hue += 360f;

            saturation = delta / varMax;
        }

        // A full 360-degree hue maps to 255. For example, pure green gives hue 120, stored as
        // 120/360*255 = 85.
        _hue = (byte) (hue / 360f * 255f);
        _sat = (byte) (saturation * 255f);
        _val = (byte) (brightness * 255f);
    }

    public byte getHue()
    {
        return _hue;
    }

    public byte getSat()
    {
        return _sat;
    }

    public byte getVal()
    {
        return _val;
    }
}
