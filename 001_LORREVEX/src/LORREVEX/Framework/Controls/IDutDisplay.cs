/*
 * Declares the appearance and content settings of a display control, grouped into border,
 * position, main, button and LED areas. Each property is tagged with a System.ComponentModel
 * Category name that matches its group. Texts, colours, fonts and visibility flags come in
 * parallel sets, one set per corner, slot or button. A member added to one set usually needs
 * matching members in its siblings. Every member is a plain get/set property, so each implementer
 * decides how the values affect layout and drawing.
 */
namespace LORREVEX.Framework.Controls
{
  using LORREVEX;
  using LORREVEX.Framework.Visualization;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  public interface IDutDisplay
  {
    /// <summary>
    /// Border group: separate inner and outer BorderStyle values, plus an integer InnerSpace whose
    /// unit and range are not fixed here.
    /// </summary>
    [Category("Border")]
    BorderStyle InnerBorderStyle { get; set; }
    [Category("Border")]
    int InnerSpace { get; set; }
    [Category("Border")]
    BorderStyle OuterBorderStyle { get; set; }
    /// <summary>
    /// AutoPositionFont sits beside the explicit PositionInnerFont and PositionOuterFont; this
    /// pairing of an auto flag with fonts recurs for the main and button areas.
    /// </summary>
    [Category("PositionFonts")]
    bool AutoPositionFont { get; set; }
    /// <summary>
    /// Four corner slots, TopLeft, TopRight, BottomLeft and BottomRight, each have a text, a
    /// visibility flag, a background colour and a text colour, spread over the PositionText,
    /// PositionVisibilities and PositionColors categories.
    /// </summary>
    [Category("PositionText")]
    string PositionInfoBottomLeftText { get; set; }
    [Category("PositionText")]
    string PositionInfoBottomRightText { get; set; }
    [Category("PositionVisibilities")]
    bool PositionInfoBottomLeftVisible { get; set; }
    [Category("PositionVisibilities")]
    bool PositionInfoBottomRightVisible { get; set; }
    [Category("PositionText")]
    string PositionInfoTopLeftText { get; set; }
    [Category("PositionText")]
    string PositionInfoTopRightText { get; set; }
    [Category("PositionVisibilities")]
    bool PositionInfoTopLeftVisible { get; set; }
    [Category("PositionVisibilities")]
    bool PositionInfoTopRightVisible { get; set; }
    [Category("PositionFonts")]
    Font PositionInnerFont { get; set; }
    [Category("PositionFonts")]
    Font PositionOuterFont { get; set; }
    [Category("PositionColors")]
    Color PositionInfoBottomLeftColor { get; set; }
    [Category("PositionColors")]
    Color PositionInfoBottomLeftTextColor { get; set; }
    [Category("PositionColors")]
    Color PositionInfoBottomRightColor { get; set; }
    [Category("PositionColors")]
    Color PositionInfoBottomRightTextColor { get; set; }
    [Category("PositionColors")]
    Color PositionInfoTopLeftColor { get; set; }
    [Category("PositionColors")]
    Color PositionInfoTopLeftTextColor { get; set; }
    [Category("PositionColors")]
    Color PositionInfoTopRightColor { get; set; }
    [Category("PositionColors")]
    Color PositionInfoTopRightTextColor { get; set; }
    /// <summary>
    /// Two relative parts are doubles and the absolute part is an int; PositionOuterPartIsAbsolut
    /// keeps that spelling, and renaming it breaks every implementer and any caller bound by name.
    /// </summary>
    [Category("PositionLayout")]
    double PositionOuterPartRelative { get; set; }
    [Category("PositionLayout")]
    double PositionPartRelative { get; set; }
    [Category("PositionLayout")]
    int PositionOuterPartAbsolute { get; set; }
    [Category("PositionLayout")]
    bool PositionOuterPartIsAbsolut { get; set; }
    [Category("PositionLayout")]
    bool PositionOuterTextCentered { get; set; }
    /// <summary>
    /// PositionText, PositionColor and PositionTextColor form one more slot, separate from the four
    /// corner slots.
    /// </summary>
    [Category("PositionText")]
    string PositionText { get; set; }
    [Category("PositionColors")]
    Color PositionColor { get; set; }
    [Category("PositionColors")]
    Color PositionTextColor { get; set; }
    /// <summary>
    /// The main area has three numbered texts, MainText1 to MainText3, each with a background and
    /// text colour; their visibility flags are named MainInfo1Visible to MainInfo3Visible, and all
    /// three share MainTextFont.
    /// </summary>
    [Category("MainFonts")]
    bool AutoMainFont { get; set; }
    [Category("MainColors")]
    Color MainText1Color { get; set; }
    [Category("MainColors")]
    Color MainText1TextColor { get; set; }
    [Category("MainColors")]
    Color MainText2Color { get; set; }
    [Category("MainColors")]
    Color MainText2TextColor { get; set; }
    [Category("MainColors")]
    Color MainText3Color { get; set; }
    [Category("MainColors")]
    Color MainText3TextColor { get; set; }
    [Category("MainText")]
    string MainText1 { get; set; }
    [Category("MainText")]
    string MainText2 { get; set; }
    [Category("MainText")]
    string MainText3 { get; set; }
    [Category("MainFonts")]
    Font MainTextFont { get; set; }
    [Category("MainVisibilities")]
    bool MainInfo1Visible { get; set; }
    [Category("MainVisibilities")]
    bool MainInfo2Visible { get; set; }
    [Category("MainVisibilities")]
    bool MainInfo3Visible { get; set; }
    /// <summary>
    /// The text box is its own slot, with its own font, colours, text, read-only flag and
    /// visibility, apart from the three numbered main texts.
    /// </summary>
    [Category("MainColors")]
    Color MainTextBoxColor { get; set; }
    [Category("MainColors")]
    Color MainTextBoxTextColor { get; set; }
    [Category("MainFonts")]
    Font MainTextBoxFont { get; set; }
    [Category("MainText")]
    string MainTextBoxText { get; set; }
    [Category("MainText")]
    bool MainTextBoxTextReadOnly { get; set; }
    [Category("MainVisibilities")]
    bool MainTextBoxVisible { get; set; }
    /// <summary>
    /// MainProgressBarValue is an int with no range declared here, so any bounds checks belong to
    /// the implementer.
    /// </summary>
    [Category("MainValues")]
    int MainProgressBarValue { get; set; }
    [Category("MainColors")]
    Color MainProgressBarColor { get; set; }
    [Category("MainVisibilities")]
    bool MainProgressbarBoxVisible { get; set; }
    [Category("MainLayout")]
    int MainProgressbarBoxMaxHeight { get; set; }
    [Category("MainLayout")]
    bool MainTextCentered { get; set; }
    /// <summary>
    /// Buttons LeftTop, LeftBottom, RightTop and RightBottom each have an enabled flag, a
    /// visibility flag, a text, a colour and a text colour; only LeftTop also has a check-box style
    /// flag.
    /// </summary>
    [Category("ButtonEnabled")]
    bool ButtonLeftBottomTextEnabled { get; set; }
    [Category("ButtonEnabled")]
    bool ButtonLeftTopTextEnabled { get; set; }
    [Category("ButtonEnabled")]
    bool ButtonRightBottomTextEnabled { get; set; }
    [Category("ButtonEnabled")]
    bool ButtonRightTopTextEnabled { get; set; }
    [Category("ButtonsVisibilities")]
    bool ButtonLeftBottomVisible { get; set; }
    [Category("ButtonsVisibilities")]
    bool ButtonLeftTopVisible { get; set; }
    [Category("ButtonsStyle")]
    bool ButtonLeftTopIsCheckBox { get; set; }
    [Category("ButtonsVisibilities")]
    bool ButtonRightBottomVisible { get; set; }
    [Category("ButtonsVisibilities")]
    bool ButtonRightTopVisible { get; set; }
    [Category("ButtonText")]
    string ButtonLeftBottomText { get; set; }
    [Category("ButtonText")]
    string ButtonLeftTopText { get; set; }
    [Category("ButtonText")]
    string ButtonRightBottomText { get; set; }
    [Category("ButtonText")]
    string ButtonRightTopText { get; set; }
    [Category("ButtonColor")]
    Color ButtonLeftBottomColor { get; set; }
    [Category("ButtonColor")]
    Color ButtonLeftBottomTextColor { get; set; }
    [Category("ButtonColor")]
    Color ButtonLeftTopColor { get; set; }
    [Category("ButtonColor")]
    Color ButtonLeftTopTextColor { get; set; }
    [Category("ButtonColor")]
    Color ButtonRightBottomColor { get; set; }
    [Category("ButtonColor")]
    Color ButtonRightBottomTextColor { get; set; }
    [Category("ButtonColor")]
    Color ButtonRightTopColor { get; set; }
    [Category("ButtonColor")]
    Color ButtonRightTopTextColor { get; set; }
    /// <summary>
    /// AutoButtonFont with ButtonFont repeats the auto-flag-plus-font pair, and ButtonPartRelative
    /// is a double like the position parts.
    /// </summary>
    [Category("ButtonFont")]
    bool AutoButtonFont { get; set; }
    [Category("ButtonFont")]
    Font ButtonFont { get; set; }
    [Category("ButtonLayout")]
    double ButtonPartRelative { get; set; }
    /// <summary>
    /// The LED group combines an AutoSizeLedType, a visibility flag, a double LedPart, a stretch
    /// flag and a colour.
    /// </summary>
    [Category("LED")]
    AutoSizeLedType LedType { get; set; }
    [Category("LED")]
    bool LedVisible { get; set; }
    [Category("LED")]
    double LedPart { get; set; }
    [Category("LED")]
    bool LedStretch { get; set; }
    [Category("LED")]
    Color LedColor { get; set; }
  }
}
