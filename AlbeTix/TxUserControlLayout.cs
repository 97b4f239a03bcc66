/*
 * Builds a lookup of colors keyed by skin, color style and color type, and maps the host client's
 * skin setting to one of those skins. The static constructor fills every style of four skins from
 * that skin's fifteen-entry default array, indexed by the enum's integer value. It then overwrites
 * the form background entries for particular styles. GetColorByType reads this table and, for a
 * skin the table lacks, falls back to the Signature skin's Combined style. GetColorskin turns the
 * client's SkinStyle, and for one skin its parsed version, into a skin value of the type
 * GetColorByType takes, while Font supplies a fixed Tahoma 7.5 point font.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using SAPbobsCOM;
using SAPbouiCOM;

using TxLocalization;

namespace AlbeTix
{
    /// <summary>
    /// Each style of Colorskin(Clasical, Signature, GoldenThresh...) is generaly applied to all forms.
    /// However each visible component in Form, such as UserControl has slightly different colors 
    /// from the form itself. So, each component has its own color-types.
    /// Element is name of the component.
    /// </summary>
    public static class TxUserControlLayout
    {
        /// <summary>
        /// Default colors per skin, one entry per TxColorType. The constructor reads entry i for
        /// the color type whose integer value is i, so the order of entries must follow the enum's
        /// numbering.
        /// </summary>
        private static Color[] theClassicDefaultColorTypes;
        private static Color[] theSignatureDefaultColorTypes;
        private static Color[] theGoldenThreadDefaultColorTypes;
        private static Color[] theBrightMorningDefaultColorTypes;

        /// <summary>
        /// Runs once, before the first use of any member, so the table is complete before
        /// GetColorByType reads it. If any TxColorType value cast to int falls outside the fifteen
        /// array entries, the index throws here. The type then fails to initialize, and every later
        /// access to the class throws.
        /// </summary>
        static TxUserControlLayout ()
        {
            // Classic defaults; the inline names record which color type each position feeds.
            theClassicDefaultColorTypes  = new Color[] {
                Color.FromArgb (  0,  0,  0),  // TextColor
                Color.FromArgb (223,223,206),  // FormBack
                Color.FromArgb (235,235,220),  // FormBackLight
                Color.FromArgb (153,153,137),  // FormBackDark
                Color.FromArgb (  0,  0,  0),  // ButtonText
                Color.FromArgb (253,253,243),  // ButtonBack
                Color.FromArgb (  0,  0,  0),  // ButtonPushedText
                Color.FromArgb (255,243,156),  // ButtonPushedBack
                Color.FromArgb (  0,  0,  0),  // ButtonHotTrackedText
                Color.FromArgb (255,207, 49),  // ButtonHotTrackedBack
                Color.FromArgb (153,153,137),  // ButtonOutline
                Color.FromArgb (  0,  0,  0),  // AddOnButtonText
                Color.FromArgb (253,253,243),  // AddOnButtonBack
                Color.FromArgb (  0,  0,  0),  // AddOnButtonPushedText
                Color.FromArgb (239,235,222),  // AddOnButtonPushedBack
            };

            theSignatureDefaultColorTypes = new Color[] {
                Color.FromArgb (  0,  0,  0),  // TextColor
                Color.FromArgb (234,241,246),  // FormBack
                Color.FromArgb (246,246,246),  // FormBackLight
                Color.FromArgb (226,230,233),  // FormBackDark
                Color.FromArgb (  0,  0,  0),  // ButtonText
                Color.FromArgb (217,229,242),  // ButtonBack
                Color.FromArgb (  0,  0,  0),  // ButtonPushedText
                Color.FromArgb (255,238,159),  // ButtonPushedBack
                Color.FromArgb (  0,  0,  0),  // ButtonHotTrackedText
                Color.FromArgb (255,221,130),  // ButtonHotTrackedBack
                Color.FromArgb (198,198,189),  // ButtonOutline
                Color.FromArgb (  0,  0,  0),  // AddOnButtonText
                Color.FromArgb (217,229,242),  // AddOnButtonBack
                Color.FromArgb (  0,  0,  0),  // AddOnButtonPushedText
                Color.FromArgb (172,164,192),  // AddOnButtonPushedBack
            };

            theGoldenThreadDefaultColorTypes = new Color[] {
                Color.FromArgb(  0,  0,  0),  // TextColor
                Color.FromArgb(247,247,247),  // FormBack
                Color.FromArgb(255,255,255),  // FormBackLight
                Color.FromArgb(242,242,242),  // FormBackDark
                Color.FromArgb(  0,  0,  0),  // ButtonText
                Color.FromArgb(255,255,255),  // ButtonBack
                Color.FromArgb(  0,  0,  0),  // ButtonPushedText
                Color.FromArgb(254,240,158),  // ButtonPushedBack
                Color.FromArgb(  0,  0,  0),  // ButtonHotTrackedText
                Color.FromArgb(252,221,130),  // ButtonHotTrackedBack
                Color.FromArgb(204,204,204),  // ButtonOutline
                Color.FromArgb(  0,  0,  0),  // AddOnButtonText
                Color.FromArgb(255,255,255),  // AddOnButtonBack
                Color.FromArgb(  0,  0,  0),  // AddOnButtonPushedText
                Color.FromArgb(231,231,231),  // AddOnButtonPushedBack
            };

            theBrightMorningDefaultColorTypes = new Color[] {
                Color.FromArgb(  0,  0,  0),  // TextColor
                Color.FromArgb(240,240,240),  // FormBack
                Color.FromArgb(255,255,255),  // FormBackLight
                Color.FromArgb(242,242,242),  // FormBackDark
                Color.FromArgb(  0,  0,  0),  // ButtonText
                Color.FromArgb(255,255,255),  // ButtonBack
                Color.FromArgb(  0,  0,  0),  // ButtonPushedText
                Color.FromArgb(254,240,158),  // ButtonPushedBack
                Color.FromArgb(  0,  0,  0),  // ButtonHotTrackedText
                Color.FromArgb(252,221,130),  // ButtonHotTrackedBack
                Color.FromArgb(192,192,192),  // ButtonOutline
                Color.FromArgb(  0,  0,  0),  // AddOnButtonText
                Color.FromArgb(255,255,255),  // AddOnButtonBack
                Color.FromArgb(  0,  0,  0),  // AddOnButtonPushedText
                Color.FromArgb(230,230,230),  // AddOnButtonPushedBack
            };

            // Three levels: skin, then style, then color type. Every skin added below gets an
            // entry for every TxColorStyle and every TxColorType, which lets GetColorByType index
            // the inner two levels without checks.
            theColorTable = new Dictionary<TxColorSkin, Dictionary<TxColorStyle, Dictionary<TxColorType, Color>>> ();
            
            // Add throws on a duplicate key, so each skin may be added only once.
            theColorTable.Add (TxColorSkin.Classic, new Dictionary<TxColorStyle, Dictionary<TxColorType, Color>>());
            // Fill pass: every style first receives the full Classic default set, so styles not
            // overridden below keep the plain defaults.
            foreach (TxColorStyle aColorStyle in Enum.GetValues (typeof (TxColorStyle)))
            {
                theColorTable[TxColorSkin.Classic].Add (aColorStyle, new Dictionary<TxColorType, Color>());
                foreach (TxColorType aColorType in Enum.GetValues (typeof (TxColorType)))
                {
                    theColorTable[TxColorSkin.Classic][aColorStyle].Add (aColorType, theClassicDefaultColorTypes[(int) aColorType]);
                }
            }
            // Override pass. It must follow the fill pass because it replaces existing entries
            // through the indexer. For Classic, each listed style changes FormBack, FormBackDark
            // and FormBackLight. For example, Blue ends with FormBack (207,214,241), while its
            // ButtonBack stays the default (253,253,243). Styles not listed, such as Combined,
            // keep the defaults.
            theColorTable[TxColorSkin.Classic][TxColorStyle.Blue][TxColorType.FormBack         ] = Color.FromArgb (207,214,241);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Blue][TxColorType.FormBackDark     ] = Color.FromArgb (137,144,136); 
            theColorTable[TxColorSkin.Classic][TxColorStyle.Blue][TxColorType.FormBackLight    ] = Color.FromArgb (219,219,253);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Brown][TxColorType.FormBack        ] = Color.FromArgb (229,215,189);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Brown][TxColorType.FormBackDark    ] = Color.FromArgb (159,145,119);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Brown][TxColorType.FormBackLight   ] = Color.FromArgb (241,227,201);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Green][TxColorType.FormBack        ] = Color.FromArgb (197,233,201);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Green][TxColorType.FormBackDark    ] = Color.FromArgb (127,163,131);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Green][TxColorType.FormBackLight   ] = Color.FromArgb (209,245,213);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Grey][TxColorType.FormBack         ] = Color.FromArgb (219,219,219);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Grey][TxColorType.FormBackDark     ] = Color.FromArgb (149,149,149);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Grey][TxColorType.FormBackLight    ] = Color.FromArgb (231,231,231);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Orange][TxColorType.FormBack       ] = Color.FromArgb (241,221,175);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Orange][TxColorType.FormBackDark   ] = Color.FromArgb (171,151,105);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Orange][TxColorType.FormBackLight  ] = Color.FromArgb (253,233,187); 
            theColorTable[TxColorSkin.Classic][TxColorStyle.Red][TxColorType.FormBack          ] = Color.FromArgb (244,214,214);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Red][TxColorType.FormBackDark      ] = Color.FromArgb (174,144,144);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Red][TxColorType.FormBackLight     ] = Color.FromArgb (255,225,225);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Violet][TxColorType.FormBack       ] = Color.FromArgb (217,213,240);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Violet][TxColorType.FormBackDark   ] = Color.FromArgb (147,143,170);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Violet][TxColorType.FormBackLight  ] = Color.FromArgb (229,225,252);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Yellow][TxColorType.FormBack       ] = Color.FromArgb (232,227,172);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Yellow][TxColorType.FormBackDark   ] = Color.FromArgb (162,157,102);
            theColorTable[TxColorSkin.Classic][TxColorStyle.Yellow][TxColorType.FormBackLight  ] = Color.FromArgb (244,239,184);
            
            // Signature follows the same fill-then-override pattern, but only FormBack varies by
            // style; every other type equals the Signature default.
            theColorTable.Add (TxColorSkin.Signature, new Dictionary<TxColorStyle, Dictionary<TxColorType, Color>>());
            foreach (TxColorStyle aColorStyle in Enum.GetValues (typeof (TxColorStyle)))
            {
                theColorTable[TxColorSkin.Signature].Add (aColorStyle, new Dictionary<TxColorType, Color>());
                foreach (TxColorType aColorType in Enum.GetValues (typeof (TxColorType)))
                {
                    theColorTable[TxColorSkin.Signature][aColorStyle].Add (aColorType, theSignatureDefaultColorTypes[(int) aColorType]);
                }
            }
            // Combined is not overridden, so Signature/Combined keeps FormBack (234,241,246), the
            // value the fallback in GetColorByType returns for that type.
            theColorTable[TxColorSkin.Signature][TxColorStyle.Blue][TxColorType.FormBack        ] = Color.FromArgb (240,255,249);
            theColorTable[TxColorSkin.Signature][TxColorStyle.Brown][TxColorType.FormBack       ] = Color.FromArgb (241,234,225);
            theColorTable[TxColorSkin.Signature][TxColorStyle.Green][TxColorType.FormBack       ] = Color.FromArgb (240,249,228);
            theColorTable[TxColorSkin.Signature][TxColorStyle.Grey][TxColorType.FormBack        ] = Color.FromArgb (243,243,243);
            theColorTable[TxColorSkin.Signature][TxColorStyle.Orange][TxColorType.FormBack      ] = Color.FromArgb (255,248,219);
            theColorTable[TxColorSkin.Signature][TxColorStyle.Red][TxColorType.FormBack         ] = Color.FromArgb (248,232,241);
            theColorTable[TxColorSkin.Signature][TxColorStyle.Violet][TxColorType.FormBack      ] = Color.FromArgb (241,238,250);
            theColorTable[TxColorSkin.Signature][TxColorStyle.Yellow][TxColorType.FormBack      ] = Color.FromArgb (255,254,238);

            // The per-style FormBack values for GoldenThread below are the same as Signature's.
            // Apart from those, the two skins differ only through their default arrays.
            theColorTable.Add(TxColorSkin.GoldenThread, new Dictionary<TxColorStyle, Dictionary<TxColorType, Color>>());
            foreach (TxColorStyle aColorStyle in Enum.GetValues(typeof(TxColorStyle)))
            {
                theColorTable[TxColorSkin.GoldenThread].Add(aColorStyle, new Dictionary<TxColorType, Color>());
                foreach (TxColorType aColorType in Enum.GetValues(typeof(TxColorType)))
                {
                    theColorTable[TxColorSkin.GoldenThread][aColorStyle].Add(aColorType, theGoldenThreadDefaultColorTypes[(int)aColorType]);
                }
            }
            theColorTable[TxColorSkin.GoldenThread][TxColorStyle.Blue][TxColorType.FormBack] = Color.FromArgb(240, 255, 249);
            theColorTable[TxColorSkin.GoldenThread][TxColorStyle.Brown][TxColorType.FormBack] = Color.FromArgb(241, 234, 225);
            theColorTable[TxColorSkin.GoldenThread][TxColorStyle.Green][TxColorType.FormBack] = Color.FromArgb(240, 249, 228);
            theColorTable[TxColorSkin.GoldenThread][TxColorStyle.Grey][TxColorType.FormBack] = Color.FromArgb(243, 243, 243);
            theColorTable[TxColorSkin.GoldenThread][TxColorStyle.Orange][TxColorType.FormBack] = Color.FromArgb(255, 248, 219);
            theColorTable[TxColorSkin.GoldenThread][TxColorStyle.Red][TxColorType.FormBack] = Color.FromArgb(248, 232, 241);
            theColorTable[TxColorSkin.GoldenThread][TxColorStyle.Violet][TxColorType.FormBack] = Color.FromArgb(241, 238, 250);
            theColorTable[TxColorSkin.GoldenThread][TxColorStyle.Yellow][TxColorType.FormBack] = Color.FromArgb(255, 254, 238);

            // BrightMorning repeats the pattern with the same per-style FormBack values. Its
            // defaults differ from GoldenThread's only in FormBack, ButtonOutline and
            // AddOnButtonPushedBack.
            theColorTable.Add(TxColorSkin.BrightMorning, new Dictionary<TxColorStyle, Dictionary<TxColorType, Color>>());
            foreach (TxColorStyle aColorStyle in Enum.GetValues(typeof(TxColorStyle)))
            {
                theColorTable[TxColorSkin.BrightMorning].Add(aColorStyle, new Dictionary<TxColorType, Color>());
                foreach (TxColorType aColorType in Enum.GetValues(typeof(TxColorType)))
                {
                    theColorTable[TxColorSkin.BrightMorning][aColorStyle].Add(aColorType, theBrightMorningDefaultColorTypes[(int)aColorType]);
                }
            }
            theColorTable[TxColorSkin.BrightMorning][TxColorStyle.Blue][TxColorType.FormBack] = Color.FromArgb(240, 255, 249);
            theColorTable[TxColorSkin.BrightMorning][TxColorStyle.Brown][TxColorType.FormBack] = Color.FromArgb(241, 234, 225);
            theColorTable[TxColorSkin.BrightMorning][TxColorStyle.Green][TxColorType.FormBack] = Color.FromArgb(240, 249, 228);
            theColorTable[TxColorSkin.BrightMorning][TxColorStyle.Grey][TxColorType.FormBack] = Color.FromArgb(243, 243, 243);
            theColorTable[TxColorSkin.BrightMorning][TxColorStyle.Orange][TxColorType.FormBack] = Color.FromArgb(255, 248, 219);
            theColorTable[TxColorSkin.BrightMorning][TxColorStyle.Red][TxColorType.FormBack] = Color.FromArgb(248, 232, 241);
            theColorTable[TxColorSkin.BrightMorning][TxColorStyle.Violet][TxColorType.FormBack] = Color.FromArgb(241, 238, 250);
            theColorTable[TxColorSkin.BrightMorning][TxColorStyle.Yellow][TxColorType.FormBack] = Color.FromArgb(255, 254, 238);
        }

        /// <summary>
        /// Assigned only in the static constructor. The nested dictionaries themselves stay
        /// mutable, but nothing in this class writes to them after construction.
        /// </summary>
        static readonly Dictionary<TxColorSkin, Dictionary<TxColorStyle, Dictionary<TxColorType, Color>>>  theColorTable;

        /// <summary>
        /// Looks up a color with three dictionary reads. Example: (Classic, Red, FormBackDark)
        /// gives (174,144,144). Any defined style and type succeeds because the constructor filled
        /// them all. A style or type cast from an undefined integer throws KeyNotFoundException.
        /// </summary>
        public static Color GetColorByType (TxColorSkin colorSkin, TxColorStyle colorStyle, TxColorType colorType)
        {
            // Only the skin level is checked. A skin value with no table entry does not throw; it
            // is served from Signature instead.
            if (theColorTable.ContainsKey(colorSkin))
            {
                return theColorTable[colorSkin][colorStyle][colorType];
            }
            else
            {
                // The fallback ignores the requested style and uses Signature's Combined style. So
                // for a missing skin, TextColor gives (0,0,0) and FormBack gives (234,241,246).
                return theColorTable[TxColorSkin.Signature][TxColorStyle.Combined][colorType];
            }
        }

        /// <summary>
        /// Each read constructs a new Font instead of returning a cached one, so two reads never
        /// yield the same object. Font wraps a GDI handle and is disposable, and disposing one
        /// instance leaves other instances usable.
        /// </summary>
        public static Font Font
        {
            get 
            {
                return (new System.Drawing.Font("Tahoma", 7.5F));
            }
        }

        /// <summary>
        /// Maps the client's SkinStyle to one of the four skins the constructor adds to the table.
        /// Its result is therefore always a key GetColorByType finds directly, without the
        /// fallback.
        /// </summary>
        internal static TxColorSkin GetColorskin (BxApplication myApp)
        {
            // Computed before the switch for every skin, though only the cs_Vista case reads it.
            // The cached version string is parsed to an integer and compared with 902000.
            bool aIsVer902 = (BelvoTor.BxCoreUtility.IntParse(myApp.SBOVersionCached) >= 902000);
            switch (myApp.SBOApplication.SkinStyle)
            {
                case BoColorSkin.cs_Windows:    //0
                    return TxColorSkin.Classic;
                case BoColorSkin.cs_Office2003: //1
                    return TxColorSkin.Signature;
                case BoColorSkin.cs_Vista:      //2
                    // Example: cs_Vista with a version parsing to 902000 yields BrightMorning; one
                    // parsing to 901000 yields GoldenThread.
                    if (aIsVer902) // B1 9.2
                        return TxColorSkin.BrightMorning;
                    else
                        return TxColorSkin.GoldenThread;
                // Both Office2007 variants share one case and map to GoldenThread regardless of
                // version.
                case BoColorSkin.cs_Office2007_Black:
                case BoColorSkin.cs_Office2007_Blue:
                    return TxColorSkin.GoldenThread;
                // Any other SkinStyle value maps to Classic rather than throwing, so
                // GetColorByType still receives a skin present in the table.
                default:
                    return TxColorSkin.Classic;
            }   
        }
    }
}
