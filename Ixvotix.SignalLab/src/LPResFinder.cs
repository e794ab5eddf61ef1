// Anchor type for this assembly's toolbox bitmaps: ToolboxBitmap(typeof(LPResFinder), "name.bmp")
// looks the named bitmap up among this assembly's resources.
internal class LPResFinder
{
}
