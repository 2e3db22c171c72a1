/*
 * Maps an integer compression setting from 0 to 9 to a display label, to a list of value and label
 * pairs, and to the Ionic.Zlib library's own CompressionLevel enum. The levels are plain Int32
 * constants in a class rather than an enum, so any integer can reach these methods. For values
 * outside 0 to 9, ToString returns "Unknown" and ToIonic falls back to the library default. The
 * label texts are written out separately in ToString and ValuePairs and have to be kept identical
 * by hand.
 */
using System;
using Ionic.Zlib;
using ValraLin.Data;

namespace ValraLin.Backup.Enums
{
    /// <summary>
    /// enumeration of compression levels
    /// </summary>
    public class CompressionLevel
    {
        /// <summary>
        /// These constants serve as case labels in the switches below, so they must stay
        /// compile-time constants with distinct values.
        /// </summary>
        public const Int32 None = 0;
        public const Int32 Level1 = 1;
        public const Int32 Level2 = 2;
        public const Int32 Level3 = 3;
        public const Int32 Level4 = 4;
        public const Int32 Level5 = 5;
        public const Int32 Level6 = 6;
        public const Int32 Level7 = 7;
        public const Int32 Level8 = 8;
        public const Int32 Level9 = 9;
        /// <summary>
        /// Static overload taking the level, separate from the inherited instance ToString; for
        /// example ToString(6) gives "6 - Default" and ToString(12) gives "Unknown".
        /// </summary>
        public static string ToString(Int32 val)
        {
            switch (val)
            {
                case CompressionLevel.None:
                    return "None";
                case CompressionLevel.Level1:
                    return "1 - Best Speed";
                case CompressionLevel.Level2:
                    return "2";
                case CompressionLevel.Level3:
                    return "3";
                case CompressionLevel.Level4:
                    return "4";
                case CompressionLevel.Level5:
                    return "5";
                case CompressionLevel.Level6:
                    return "6 - Default";
                case CompressionLevel.Level7:
                    return "7";
                case CompressionLevel.Level8:
                    return "8";
                case CompressionLevel.Level9:
                    return "9 - Best Compression";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Builds a new list on each call, ordered from None up to Level9, with the same labels
        /// ToString returns.
        /// </summary>
        public static DisplayPairList<Int32> ValuePairs()
        {
            var list = new DisplayPairList<Int32>();
            list.Add(CompressionLevel.None, "None");
            list.Add(CompressionLevel.Level1, "1 - Best Speed");
            list.Add(CompressionLevel.Level2, "2");
            list.Add(CompressionLevel.Level3, "3");
            list.Add(CompressionLevel.Level4, "4");
            list.Add(CompressionLevel.Level5,  "5");
            list.Add(CompressionLevel.Level6, "6 - Default");
            list.Add(CompressionLevel.Level7,  "7");
            list.Add(CompressionLevel.Level8,  "8");
            list.Add(CompressionLevel.Level9, "9 - Best Compression");
            return list;
        }

        /// <summary>
        /// Translates level by level; inside this class the bare name CompressionLevel means this
        /// class, so the library enum has to be written fully qualified.
        /// </summary>
        public static Ionic.Zlib.CompressionLevel ToIonic(Int32 level)
        {
            switch (level)
            {
                case CompressionLevel.None:
                    return Ionic.Zlib.CompressionLevel.None;
                case CompressionLevel.Level1:
                    return Ionic.Zlib.CompressionLevel.Level1;
                case CompressionLevel.Level2:
                    return Ionic.Zlib.CompressionLevel.Level2;
                case CompressionLevel.Level3:
                    return Ionic.Zlib.CompressionLevel.Level3;
                case CompressionLevel.Level4:
                    return Ionic.Zlib.CompressionLevel.Level4;
                case CompressionLevel.Level5:
                    return Ionic.Zlib.CompressionLevel.Level5;
                case CompressionLevel.Level6:
                    return Ionic.Zlib.CompressionLevel.Level6;
                case CompressionLevel.Level7:
                    return Ionic.Zlib.CompressionLevel.Level7;
                case CompressionLevel.Level8:
                    return Ionic.Zlib.CompressionLevel.Level8;
                case CompressionLevel.Level9:
                    return Ionic.Zlib.CompressionLevel.Level9;
                // Out-of-range input such as -1 or 10 does not throw but maps to the library's
                // Default level.
                default:
                    return Ionic.Zlib.CompressionLevel.Default;
            }
        }
    }
}
