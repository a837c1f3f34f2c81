/*
 * Each picture is a static read-only property that calls Blank, so the pictures differ only in
 * name; Mentor alone returns an Icon, taken from SystemIcons.
 */
using System.Drawing;

namespace Mentor.Properties
{
    /// <summary>
    /// The program's pictures and its icon. The artwork is not in the files: each picture is a
    /// blank placeholder, made anew on each get as a resource read would be, and the icon is the
    /// system's application icon.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Makes a new 16 by 16 bitmap in the default 32-bit ARGB format with every pixel zero,
        /// which is fully transparent, so a control showing it draws nothing. The caller owns the
        /// result: disposing it affects no other picture. Each call takes fresh memory that stays
        /// in use until the bitmap is disposed or collected, so reading a property on every timer
        /// tick piles up bitmaps.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Icon Mentor { get { return SystemIcons.Application; } }
        /// <summary>
        /// Because every get makes a new object, two reads of the same property are never the same
        /// reference. A test that compares a control's image with Bag is therefore always false
        /// unless the bitmap returned earlier was kept and compared instead.
        /// </summary>
        internal static Bitmap Bag { get { return Blank(); } }
        internal static Bitmap CBWIcon { get { return Blank(); } }
        /// <summary>
        /// CCW and CW give identical blank bitmaps, so swapping one for the other changes nothing
        /// on screen.
        /// </summary>
        internal static Bitmap CCW { get { return Blank(); } }
        internal static Bitmap CW { get { return Blank(); } }
        internal static Bitmap CallelinLogo { get { return Blank(); } }
        internal static Bitmap Check { get { return Blank(); } }
        internal static Bitmap Cobuc { get { return Blank(); } }
        internal static Bitmap Cog { get { return Blank(); } }
        internal static Bitmap Conveyor { get { return Blank(); } }
        internal static Bitmap DischRing { get { return Blank(); } }
        internal static Bitmap Dryer { get { return Blank(); } }
        internal static Bitmap Extractor { get { return Blank(); } }
        internal static Bitmap FlowNotToPrevMod { get { return Blank(); } }
        internal static Bitmap FlowNotToSewer { get { return Blank(); } }
        internal static Bitmap FlowToNext { get { return Blank(); } }
        internal static Bitmap FlowToPrevious { get { return Blank(); } }
        internal static Bitmap FlowToSewer { get { return Blank(); } }
        internal static Bitmap Folder { get { return Blank(); } }
        internal static Bitmap FreshTank { get { return Blank(); } }
        internal static Bitmap FreshTankLow { get { return Blank(); } }
        /// <summary>
        /// The on, off and key forms here give the same blank image, so a valve state that is shown
        /// only by its picture cannot be seen.
        /// </summary>
        internal static Bitmap HEvalve2 { get { return Blank(); } }
        internal static Bitmap HEvalve2on { get { return Blank(); } }
        internal static Bitmap HEvalveKey { get { return Blank(); } }
        internal static Bitmap HEvalveOff { get { return Blank(); } }
        internal static Bitmap HEvalveOn { get { return Blank(); } }
        /// <summary>
        /// InputOff and InputOn, like OutputOff and OutputOn below, are the same blank, so an input
        /// or output state cannot be told from its picture.
        /// </summary>
        internal static Bitmap InputOff { get { return Blank(); } }
        internal static Bitmap InputOn { get { return Blank(); } }
        internal static Bitmap IntConveyor { get { return Blank(); } }
        internal static Bitmap IntConveyorRunning { get { return Blank(); } }
        internal static Bitmap LDItoSewer { get { return Blank(); } }
        internal static Bitmap LDItoTank { get { return Blank(); } }
        internal static Bitmap Lock { get { return Blank(); } }
        internal static Bitmap OneModHigh { get { return Blank(); } }
        internal static Bitmap OneModHighDrain { get { return Blank(); } }
        internal static Bitmap OneModLow { get { return Blank(); } }
        internal static Bitmap OneModLowDrain { get { return Blank(); } }
        internal static Bitmap OneModSteaming { get { return Blank(); } }
        internal static Bitmap Opaque { get { return Blank(); } }
        internal static Bitmap OutputOff { get { return Blank(); } }
        internal static Bitmap OutputOn { get { return Blank(); } }
        internal static Bitmap Press { get { return Blank(); } }
        /// <summary>
        /// Inside this class the name Program means this property, so code here that needs the
        /// Mentor.Program class must qualify it.
        /// </summary>
        internal static Bitmap Program { get { return Blank(); } }
        internal static Bitmap ScoopNoPF { get { return Blank(); } }
        internal static Bitmap Setup { get { return Blank(); } }
        internal static Bitmap Shuttle { get { return Blank(); } }
        internal static Bitmap Splitter { get { return Blank(); } }
        internal static Bitmap Stopped { get { return Blank(); } }
        internal static Bitmap Tank { get { return Blank(); } }
        internal static Bitmap TankLow { get { return Blank(); } }
        /// <summary>
        /// Valve0 to Valve6 each come in plain, Key and on forms; all 21 of them are Blank and look
        /// alike.
        /// </summary>
        internal static Bitmap Valve0 { get { return Blank(); } }
        internal static Bitmap Valve0Key { get { return Blank(); } }
        internal static Bitmap Valve0on { get { return Blank(); } }
        internal static Bitmap Valve1 { get { return Blank(); } }
        internal static Bitmap Valve1Key { get { return Blank(); } }
        internal static Bitmap Valve1on { get { return Blank(); } }
        internal static Bitmap Valve2 { get { return Blank(); } }
        internal static Bitmap Valve2Key { get { return Blank(); } }
        internal static Bitmap Valve2on { get { return Blank(); } }
        internal static Bitmap Valve3 { get { return Blank(); } }
        internal static Bitmap Valve3Key { get { return Blank(); } }
        internal static Bitmap Valve3on { get { return Blank(); } }
        internal static Bitmap Valve4 { get { return Blank(); } }
        internal static Bitmap Valve4Key { get { return Blank(); } }
        internal static Bitmap Valve4on { get { return Blank(); } }
        internal static Bitmap Valve5 { get { return Blank(); } }
        internal static Bitmap Valve5Key { get { return Blank(); } }
        internal static Bitmap Valve5on { get { return Blank(); } }
        internal static Bitmap Valve6 { get { return Blank(); } }
        internal static Bitmap Valve6Key { get { return Blank(); } }
        internal static Bitmap Valve6on { get { return Blank(); } }
        internal static Bitmap Xfer { get { return Blank(); } }
        /// <summary>
        /// The lowercase names hash, scoop and unlock are kept as written; scoop and ScoopNoPF are
        /// separate properties, though both return the same blank.
        /// </summary>
        internal static Bitmap hash { get { return Blank(); } }
        internal static Bitmap scoop { get { return Blank(); } }
        internal static Bitmap unlock { get { return Blank(); } }
    }
}
