/*
 * Builds two Arial fonts when constructed, 18-point bold and 14-point italic. The class exposes no
 * members that use or dispose them.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace OZ_Contest.IO
{
    public class OzContestLogo
    {

        private Font fontLogoOZ, fontLogoContest;
        private System.Drawing.FontFamily fontFamilyLogo = new System.Drawing.FontFamily("Arial");
        public OzContestLogo()
        {
            fontLogoOZ = new Font(fontFamilyLogo, 18, FontStyle.Bold, GraphicsUnit.Point);
            fontLogoContest = new Font(fontFamilyLogo, 14, FontStyle.Italic, GraphicsUnit.Point);

        }
    }
}
