/*
 * Builds a colour from three command-line red, green and blue integers, then prints HSV's three
 * computed values.
 */
#:project src/Windows_Desktop_App
using System.Drawing;

var hsv = new HSV();
hsv.calc(Color.FromArgb(int.Parse(args[0]), int.Parse(args[1]), int.Parse(args[2])));
Console.WriteLine($"H={hsv.getHue()} S={hsv.getSat()} V={hsv.getVal()}");
