/*
 * Fills every caption, menu text and drop-down list of the settings form from the project's string
 * resources, so the same layout shows whichever language those resources resolve to. One method
 * does all of it in a fixed sequence. For each combo box it empties the list and then appends its
 * localized entries in a set order. For labels, group boxes, buttons, tab pages and menu items it
 * only overwrites Text. Many controls share one resource key, so one translated string feeds
 * several places, while the block number captions are fixed digits. The lists are rebuilt from
 * scratch, so the method can run again after a language change, but any combo box selection made
 * before the call is lost.
 */
using System.Windows.Forms;

using ShinkoComm_V202;

using System.Xml.Serialization;
using System.Diagnostics;		// Process起動等に利用

namespace MISAFEN
{
	public partial class formSubDisp_Set_New : System.Windows.Forms.Form
	{
		#region Clauseコンボボックス言語対応
		/// <summary>
		/// Reads this form's control fields directly, so it must run only after the designer code
		/// has created them. If a control were null, a NullReferenceException would stop it
		/// partway, leaving earlier controls translated and later ones not. It returns nothing and
		/// changes only control Text, combo box Items and, through Items.Clear, the combo box
		/// selections. Code that selects combo box entries from stored settings therefore has to
		/// run after this method, or run again after any later call.
		/// </summary>
		private void InitLang_formSubDisp_Set_New()
		{
			// The window caption comes first. Each Properties.Resources property is read at the
			// moment of its assignment, so a change of the resource culture reaches the screen
			// only when this method runs again.
			this.Text                               = Properties.Resources.SubDisp_Set_New_000_formSubDisp_Set_New;

			// サブメニュー表示対応
            uploadUToolStripMenuItem.Text = Properties.Resources.Menu_upload;   // Menu_upload = アップロード
            // Each File sub-menu item needs its own line in this group. An item left out here
            // keeps whatever Text it already had, whatever language is active.
            downloadDToolStripMenuItem.Text = Properties.Resources.Menu_download; // downloadDToolStripMenuItem
            fileLoadLToolStripMenuItem.Text = Properties.Resources.Menu_fileload; // fileLoadLToolStripMenuItem
            fileSaveSToolStripMenuItem.Text = Properties.Resources.Menu_filesave; // fileSaveSToolStripMenuItem
            modelChangeOToolStripMenuItem.Text = Properties.Resources.Menu_modelchange; // modelChangeOToolStripMenuItem
            exportXToolStripMenuItem.Text = Properties.Resources.Menu_export; 
            allDataAToolStripMenuItem1.Text = Properties.Resources.Menu_alldata;

            // 共通
            AT_BacklightTimeName.Text               = Properties.Resources.SubDisp_Set_New_002_AT_BacklightTimeName;

			// 共通
            AT_cmbA1.Items.Clear();
			// AT_cmbA1 receives 16 entries, keys 003 through 018, and an entry's position becomes
			// its SelectedIndex: the first entry (key 003) is 0 and the sixteenth (key 018) is 15.
			// Items.Clear must come first because AddRange appends. Without it, a second call
			// would leave 32 entries, and indexes 16 to 31 would repeat the same texts.
			AT_cmbA1.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_003_AT_cmbA1_Items,
				Properties.Resources.SubDisp_Set_New_004_AT_cmbA1_Items1,
				Properties.Resources.SubDisp_Set_New_005_AT_cmbA1_Items2,
				Properties.Resources.SubDisp_Set_New_006_AT_cmbA1_Items3,
				Properties.Resources.SubDisp_Set_New_007_AT_cmbA1_Items4,
				Properties.Resources.SubDisp_Set_New_008_AT_cmbA1_Items5,
				Properties.Resources.SubDisp_Set_New_009_AT_cmbA1_Items6,
				Properties.Resources.SubDisp_Set_New_010_AT_cmbA1_Items7,
				Properties.Resources.SubDisp_Set_New_011_AT_cmbA1_Items8,
				Properties.Resources.SubDisp_Set_New_012_AT_cmbA1_Items9,
				Properties.Resources.SubDisp_Set_New_013_AT_cmbA1_Items10,
				Properties.Resources.SubDisp_Set_New_014_AT_cmbA1_Items11,
				Properties.Resources.SubDisp_Set_New_015_AT_cmbA1_Items12,
				Properties.Resources.SubDisp_Set_New_016_AT_cmbA1_Items13,
				Properties.Resources.SubDisp_Set_New_017_AT_cmbA1_Items14,
				Properties.Resources.SubDisp_Set_New_018_AT_cmbA1_Items15});
            // Each combo box in this method is followed by the label that names it. Those labels
            // are plain Text writes with no list to reset, so writing them again just replaces the
            // text.
            AT_cmbA1Name.Text                       = Properties.Resources.SubDisp_Set_New_019_AT_cmbA1Name;

			// 共通
            AT_cmbA2.Items.Clear();
			// AT_cmbA2 gets exactly the same sixteen keys as AT_cmbA1, in the same order, so index
			// n shows the same text in both boxes. Editing the translation of key 003 changes the
			// first entry of all four boxes, AT_cmbA1 to AT_cmbA4, at once.
			AT_cmbA2.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_003_AT_cmbA1_Items,
				Properties.Resources.SubDisp_Set_New_004_AT_cmbA1_Items1,
				Properties.Resources.SubDisp_Set_New_005_AT_cmbA1_Items2,
				Properties.Resources.SubDisp_Set_New_006_AT_cmbA1_Items3,
				Properties.Resources.SubDisp_Set_New_007_AT_cmbA1_Items4,
				Properties.Resources.SubDisp_Set_New_008_AT_cmbA1_Items5,
				Properties.Resources.SubDisp_Set_New_009_AT_cmbA1_Items6,
				Properties.Resources.SubDisp_Set_New_010_AT_cmbA1_Items7,
				Properties.Resources.SubDisp_Set_New_011_AT_cmbA1_Items8,
				Properties.Resources.SubDisp_Set_New_012_AT_cmbA1_Items9,
				Properties.Resources.SubDisp_Set_New_013_AT_cmbA1_Items10,
				Properties.Resources.SubDisp_Set_New_014_AT_cmbA1_Items11,
				Properties.Resources.SubDisp_Set_New_015_AT_cmbA1_Items12,
				Properties.Resources.SubDisp_Set_New_016_AT_cmbA1_Items13,
				Properties.Resources.SubDisp_Set_New_017_AT_cmbA1_Items14,
				Properties.Resources.SubDisp_Set_New_018_AT_cmbA1_Items15});
            // Among the four A groups only the caption keys differ (019, 036, 053, 070); their
            // item lists are identical.
            AT_cmbA2Name.Text                       = Properties.Resources.SubDisp_Set_New_036_AT_cmbA2Name;

			// 共通
            AT_cmbA3.Items.Clear();
			// Third copy of the same 16-entry list. If this list is ever extended, all four
			// AddRange arrays have to change together, or the valid index ranges of the four boxes
			// will differ.
			AT_cmbA3.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_003_AT_cmbA1_Items,
				Properties.Resources.SubDisp_Set_New_004_AT_cmbA1_Items1,
				Properties.Resources.SubDisp_Set_New_005_AT_cmbA1_Items2,
				Properties.Resources.SubDisp_Set_New_006_AT_cmbA1_Items3,
				Properties.Resources.SubDisp_Set_New_007_AT_cmbA1_Items4,
				Properties.Resources.SubDisp_Set_New_008_AT_cmbA1_Items5,
				Properties.Resources.SubDisp_Set_New_009_AT_cmbA1_Items6,
				Properties.Resources.SubDisp_Set_New_010_AT_cmbA1_Items7,
				Properties.Resources.SubDisp_Set_New_011_AT_cmbA1_Items8,
				Properties.Resources.SubDisp_Set_New_012_AT_cmbA1_Items9,
				Properties.Resources.SubDisp_Set_New_013_AT_cmbA1_Items10,
				Properties.Resources.SubDisp_Set_New_014_AT_cmbA1_Items11,
				Properties.Resources.SubDisp_Set_New_015_AT_cmbA1_Items12,
				Properties.Resources.SubDisp_Set_New_016_AT_cmbA1_Items13,
				Properties.Resources.SubDisp_Set_New_017_AT_cmbA1_Items14,
				Properties.Resources.SubDisp_Set_New_018_AT_cmbA1_Items15});
            AT_cmbA3Name.Text                       = Properties.Resources.SubDisp_Set_New_053_AT_cmbA3Name;

			// 共通
            AT_cmbA4.Items.Clear();
			// Fourth copy, for AT_cmbA4. As with the other three, valid indexes are 0 to 15 once
			// this call finishes.
			AT_cmbA4.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_003_AT_cmbA1_Items,
				Properties.Resources.SubDisp_Set_New_004_AT_cmbA1_Items1,
				Properties.Resources.SubDisp_Set_New_005_AT_cmbA1_Items2,
				Properties.Resources.SubDisp_Set_New_006_AT_cmbA1_Items3,
				Properties.Resources.SubDisp_Set_New_007_AT_cmbA1_Items4,
				Properties.Resources.SubDisp_Set_New_008_AT_cmbA1_Items5,
				Properties.Resources.SubDisp_Set_New_009_AT_cmbA1_Items6,
				Properties.Resources.SubDisp_Set_New_010_AT_cmbA1_Items7,
				Properties.Resources.SubDisp_Set_New_011_AT_cmbA1_Items8,
				Properties.Resources.SubDisp_Set_New_012_AT_cmbA1_Items9,
				Properties.Resources.SubDisp_Set_New_013_AT_cmbA1_Items10,
				Properties.Resources.SubDisp_Set_New_014_AT_cmbA1_Items11,
				Properties.Resources.SubDisp_Set_New_015_AT_cmbA1_Items12,
				Properties.Resources.SubDisp_Set_New_016_AT_cmbA1_Items13,
				Properties.Resources.SubDisp_Set_New_017_AT_cmbA1_Items14,
				Properties.Resources.SubDisp_Set_New_018_AT_cmbA1_Items15});
            AT_cmbA4Name.Text                       = Properties.Resources.SubDisp_Set_New_070_AT_cmbA4Name;

			// 共通
            AT_cmbAbnormal.Items.Clear();
			// Two-entry list: index 0 shows key 071 and index 1 shows key 072. Code that sets
			// SelectedIndex from a stored value must keep it to 0 or 1 here. ComboBox throws
			// ArgumentOutOfRangeException for an index at or beyond Items.Count, and -1 means no
			// selection.
			AT_cmbAbnormal.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_071_AT_cmbAbnormal_Items,
				Properties.Resources.SubDisp_Set_New_072_AT_cmbAbnormal_Items1});
            AT_cmbAbnormalName.Text                 = Properties.Resources.SubDisp_Set_New_073_AT_cmbAbnormalName;

			// 共通
            AT_cmbATM.Items.Clear();
			// AT_cmbATM gets two entries, keys 074 and 075, so index 0 or 1.
			AT_cmbATM.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_074_AT_cmbATM_Items,
				Properties.Resources.SubDisp_Set_New_075_AT_cmbATM_Items1});
            AT_cmbATMName.Text                      = Properties.Resources.SubDisp_Set_New_076_AT_cmbATMName;

			// 共通
            AT_cmbBacklight.Items.Clear();
			// AT_cmbBacklight gets two entries, keys 077 and 078; its caption key is 084. The
			// neighbouring AT_BacklightTimeName caption was set near the top from key 002.
			AT_cmbBacklight.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_077_AT_cmbBacklight_Items,
				Properties.Resources.SubDisp_Set_New_078_AT_cmbBacklight_Items1});
            AT_cmbBacklightName.Text                = Properties.Resources.SubDisp_Set_New_084_AT_cmbBacklightName;

			// 共通
            AT_cmbDirect.Items.Clear();
			// AT_cmbDirect gets two entries, keys 085 and 086, rebuilt from empty as with every
			// list here.
			AT_cmbDirect.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_085_AT_cmbDirect_Items,
				Properties.Resources.SubDisp_Set_New_086_AT_cmbDirect_Items1});
            AT_cmbDirectName.Text                   = Properties.Resources.SubDisp_Set_New_087_AT_cmbDirectName;

			// 共通
            AT_cmbHoldTemp.Items.Clear();
			// AT_cmbHoldTemp gets two entries, keys 088 and 089.
			AT_cmbHoldTemp.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_088_AT_cmbHoldTemp_Items,
				Properties.Resources.SubDisp_Set_New_089_AT_cmbHoldTemp_Items1});
            AT_cmbHoldTempName.Text                 = Properties.Resources.SubDisp_Set_New_090_AT_cmbHoldTempName;

			// 共通
            AT_cmbInput.Items.Clear();
			// AT_cmbInput is the longest list: 44 entries from key 091 to key 134, so valid
			// indexes run from 0 to 43. For example, the tenth entry (key 100, suffix Items9) is
			// index 9. Key numbers and the Items…Items43 suffixes advance one for one, so counting
			// lines is enough to spot an entry that is missing or doubled.
			AT_cmbInput.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_091_AT_cmbInput_Items,
				Properties.Resources.SubDisp_Set_New_092_AT_cmbInput_Items1,
				Properties.Resources.SubDisp_Set_New_093_AT_cmbInput_Items2,
				Properties.Resources.SubDisp_Set_New_094_AT_cmbInput_Items3,
				Properties.Resources.SubDisp_Set_New_095_AT_cmbInput_Items4,
				Properties.Resources.SubDisp_Set_New_096_AT_cmbInput_Items5,
				Properties.Resources.SubDisp_Set_New_097_AT_cmbInput_Items6,
				Properties.Resources.SubDisp_Set_New_098_AT_cmbInput_Items7,
				Properties.Resources.SubDisp_Set_New_099_AT_cmbInput_Items8,
				Properties.Resources.SubDisp_Set_New_100_AT_cmbInput_Items9,
				Properties.Resources.SubDisp_Set_New_101_AT_cmbInput_Items10,
				Properties.Resources.SubDisp_Set_New_102_AT_cmbInput_Items11,
				Properties.Resources.SubDisp_Set_New_103_AT_cmbInput_Items12,
				Properties.Resources.SubDisp_Set_New_104_AT_cmbInput_Items13,
				Properties.Resources.SubDisp_Set_New_105_AT_cmbInput_Items14,
				Properties.Resources.SubDisp_Set_New_106_AT_cmbInput_Items15,
				Properties.Resources.SubDisp_Set_New_107_AT_cmbInput_Items16,
				Properties.Resources.SubDisp_Set_New_108_AT_cmbInput_Items17,
				Properties.Resources.SubDisp_Set_New_109_AT_cmbInput_Items18,
				Properties.Resources.SubDisp_Set_New_110_AT_cmbInput_Items19,
				Properties.Resources.SubDisp_Set_New_111_AT_cmbInput_Items20,
				Properties.Resources.SubDisp_Set_New_112_AT_cmbInput_Items21,
				Properties.Resources.SubDisp_Set_New_113_AT_cmbInput_Items22,
				Properties.Resources.SubDisp_Set_New_114_AT_cmbInput_Items23,
				Properties.Resources.SubDisp_Set_New_115_AT_cmbInput_Items24,
				Properties.Resources.SubDisp_Set_New_116_AT_cmbInput_Items25,
				Properties.Resources.SubDisp_Set_New_117_AT_cmbInput_Items26,
				Properties.Resources.SubDisp_Set_New_118_AT_cmbInput_Items27,
				Properties.Resources.SubDisp_Set_New_119_AT_cmbInput_Items28,
				Properties.Resources.SubDisp_Set_New_120_AT_cmbInput_Items29,
				Properties.Resources.SubDisp_Set_New_121_AT_cmbInput_Items30,
				Properties.Resources.SubDisp_Set_New_122_AT_cmbInput_Items31,
				Properties.Resources.SubDisp_Set_New_123_AT_cmbInput_Items32,
				Properties.Resources.SubDisp_Set_New_124_AT_cmbInput_Items33,
				Properties.Resources.SubDisp_Set_New_125_AT_cmbInput_Items34,
				Properties.Resources.SubDisp_Set_New_126_AT_cmbInput_Items35,
				Properties.Resources.SubDisp_Set_New_127_AT_cmbInput_Items36,
				Properties.Resources.SubDisp_Set_New_128_AT_cmbInput_Items37,
				Properties.Resources.SubDisp_Set_New_129_AT_cmbInput_Items38,
				Properties.Resources.SubDisp_Set_New_130_AT_cmbInput_Items39,
				Properties.Resources.SubDisp_Set_New_131_AT_cmbInput_Items40,
				Properties.Resources.SubDisp_Set_New_132_AT_cmbInput_Items41,
				Properties.Resources.SubDisp_Set_New_133_AT_cmbInput_Items42,
				Properties.Resources.SubDisp_Set_New_134_AT_cmbInput_Items43});
            // The caption key 135 follows straight after the last list key, 134.
            AT_cmbInputName.Text                    = Properties.Resources.SubDisp_Set_New_135_AT_cmbInputName;

			// 共通
            AT_cmbLOCK.Items.Clear();
			// AT_cmbLOCK gets two entries, keys 136 and 137.
			AT_cmbLOCK.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_136_AT_cmbLOCK_Items,
				Properties.Resources.SubDisp_Set_New_137_AT_cmbLOCK_Items1});
            AT_cmbLOCKName.Text                     = Properties.Resources.SubDisp_Set_New_138_AT_cmbLOCKName;

			// 共通
            AT_cmbO2Select.Items.Clear();
			// AT_cmbO2Select gets three entries, keys 139 to 141, so indexes 0 to 2; index 2 shows
			// key 141.
			AT_cmbO2Select.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_139_AT_cmbO2Select_Items,
				Properties.Resources.SubDisp_Set_New_140_AT_cmbO2Select_Items1,
				Properties.Resources.SubDisp_Set_New_141_AT_cmbO2Select_Items2});
            AT_cmbO2SelectName.Text                 = Properties.Resources.SubDisp_Set_New_142_AT_cmbO2SelectName;

			// 共通
            AT_cmbOverShoot.Items.Clear();
			// AT_cmbOverShoot gets two entries, keys 143 and 144.
			AT_cmbOverShoot.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_143_AT_cmbOverShoot_Items,
				Properties.Resources.SubDisp_Set_New_144_AT_cmbOverShoot_Items1});
            AT_cmbOverShootName.Text                = Properties.Resources.SubDisp_Set_New_145_AT_cmbOverShootName;

			// 共通
            AT_cmbPowerOff.Items.Clear();
			// AT_cmbPowerOff gets three entries, keys 146 to 148, so indexes 0 to 2.
			AT_cmbPowerOff.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_146_AT_cmbPowerOff_Items,
				Properties.Resources.SubDisp_Set_New_147_AT_cmbPowerOff_Items1,
				Properties.Resources.SubDisp_Set_New_148_AT_cmbPowerOff_Items2});
            AT_cmbPowerOffName.Text                 = Properties.Resources.SubDisp_Set_New_149_AT_cmbPowerOffName;

			// 共通
            AT_cmbPVcolor.Items.Clear();
			// AT_cmbPVcolor gets seven entries, keys 150 to 156, so indexes 0 to 6; for example,
			// index 4 shows key 154.
			AT_cmbPVcolor.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_150_AT_cmbPVcolor_Items,
				Properties.Resources.SubDisp_Set_New_151_AT_cmbPVcolor_Items1,
				Properties.Resources.SubDisp_Set_New_152_AT_cmbPVcolor_Items2,
				Properties.Resources.SubDisp_Set_New_153_AT_cmbPVcolor_Items3,
				Properties.Resources.SubDisp_Set_New_154_AT_cmbPVcolor_Items4,
				Properties.Resources.SubDisp_Set_New_155_AT_cmbPVcolor_Items5,
				Properties.Resources.SubDisp_Set_New_156_AT_cmbPVcolor_Items6});
            AT_cmbPVcolorName.Text                  = Properties.Resources.SubDisp_Set_New_157_AT_cmbPVcolorName;

			// 共通
            AT_cmbReiziA1.Items.Clear();
			// AT_cmbReiziA1 gets two entries, keys 158 and 159. The next three Reizi boxes reuse
			// exactly these two keys, so in this method all four show the same pair of choices and
			// differ only in their captions.
			AT_cmbReiziA1.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_158_AT_cmbReiziA1_Items,
				Properties.Resources.SubDisp_Set_New_159_AT_cmbReiziA1_Items1});
            AT_cmbReiziA1Name.Text                  = Properties.Resources.SubDisp_Set_New_160_AT_cmbReiziA1Name;

			// 共通
            AT_cmbReiziA2.Items.Clear();
			// Same two keys as AT_cmbReiziA1; only the caption key (163) is its own.
			AT_cmbReiziA2.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_158_AT_cmbReiziA1_Items,
				Properties.Resources.SubDisp_Set_New_159_AT_cmbReiziA1_Items1});
            AT_cmbReiziA2Name.Text                  = Properties.Resources.SubDisp_Set_New_163_AT_cmbReiziA2Name;

			// 共通
            AT_cmbReiziA3.Items.Clear();
			// Same two keys again, with caption key 166.
			AT_cmbReiziA3.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_158_AT_cmbReiziA1_Items,
				Properties.Resources.SubDisp_Set_New_159_AT_cmbReiziA1_Items1});
            AT_cmbReiziA3Name.Text                  = Properties.Resources.SubDisp_Set_New_166_AT_cmbReiziA3Name;

			// 共通
            AT_cmbReiziA4.Items.Clear();
			// Last of the four identical Reizi lists, with caption key 169.
			AT_cmbReiziA4.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_158_AT_cmbReiziA1_Items,
				Properties.Resources.SubDisp_Set_New_159_AT_cmbReiziA1_Items1});
            AT_cmbReiziA4Name.Text                  = Properties.Resources.SubDisp_Set_New_169_AT_cmbReiziA4Name;

			// 共通
            AT_cmbSeigyo.Items.Clear();
			// AT_cmbSeigyo gets three entries, keys 170 to 172, so indexes 0 to 2.
			AT_cmbSeigyo.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_170_AT_cmbSeigyo_Items,
				Properties.Resources.SubDisp_Set_New_171_AT_cmbSeigyo_Items1,
				Properties.Resources.SubDisp_Set_New_172_AT_cmbSeigyo_Items2});
            AT_cmbSeigyoName.Text                   = Properties.Resources.SubDisp_Set_New_173_AT_cmbSeigyoName;

			// 共通
            AT_cmbSTmShow.Items.Clear();
			// AT_cmbSTmShow gets two entries, keys 174 and 175.
			AT_cmbSTmShow.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_174_AT_cmbSTmShow_Items,
				Properties.Resources.SubDisp_Set_New_175_AT_cmbSTmShow_Items1});
            AT_cmbSTmShowName.Text                  = Properties.Resources.SubDisp_Set_New_176_AT_cmbSTmShowName;

			// 共通
            AT_cmbTempStepShow.Items.Clear();
			// AT_cmbTempStepShow gets two entries, keys 177 and 178.
			AT_cmbTempStepShow.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_177_AT_cmbTempStepShow_Items,
				Properties.Resources.SubDisp_Set_New_178_AT_cmbTempStepShow_Items1});
            AT_cmbTempStepShowName.Text             = Properties.Resources.SubDisp_Set_New_179_AT_cmbTempStepShowName;

			// 共通
            AT_cmbTransfer.Items.Clear();
			// AT_cmbTransfer gets three entries, keys 180 to 182, so indexes 0 to 2; its caption
			// key is 184.
			AT_cmbTransfer.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_180_AT_cmbTransfer_Items,
				Properties.Resources.SubDisp_Set_New_181_AT_cmbTransfer_Items1,
				Properties.Resources.SubDisp_Set_New_182_AT_cmbTransfer_Items2});
            AT_cmbTransferName.Text                 = Properties.Resources.SubDisp_Set_New_184_AT_cmbTransferName;

			// 共通
            AT_cmbTS1.Items.Clear();
			// The five TS boxes share their first entry (key 185) but each takes its own second
			// entry (186, 189, 192, 195, 198). Index 0 therefore reads the same in all five, while
			// index 1 differs by box. For AT_cmbTS1, index 1 shows key 186.
			AT_cmbTS1.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_185_AT_cmbTS1_Items,
				Properties.Resources.SubDisp_Set_New_186_AT_cmbTS1_Items1});
            AT_cmbTS1Name.Text                      = Properties.Resources.SubDisp_Set_New_187_AT_cmbTS1Name;

			// 共通
            AT_cmbTS2.Items.Clear();
			// Index 1 here shows key 189, not the 186 used by AT_cmbTS1; index 0 is still the
			// shared key 185.
			AT_cmbTS2.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_185_AT_cmbTS1_Items,
				Properties.Resources.SubDisp_Set_New_189_AT_cmbTS2_Items1});
            AT_cmbTS2Name.Text                      = Properties.Resources.SubDisp_Set_New_190_AT_cmbTS2Name;

			// 共通
            AT_cmbTS3.Items.Clear();
			// Index 1 shows key 192; index 0 is the shared key 185.
			AT_cmbTS3.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_185_AT_cmbTS1_Items,
				Properties.Resources.SubDisp_Set_New_192_AT_cmbTS3_Items1});
            AT_cmbTS3Name.Text                      = Properties.Resources.SubDisp_Set_New_193_AT_cmbTS3Name;

			// 共通
            AT_cmbTS4.Items.Clear();
			// Index 1 shows key 195; index 0 is the shared key 185.
			AT_cmbTS4.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_185_AT_cmbTS1_Items,
				Properties.Resources.SubDisp_Set_New_195_AT_cmbTS4_Items1});
            AT_cmbTS4Name.Text                      = Properties.Resources.SubDisp_Set_New_196_AT_cmbTS4Name;

			// 共通
            AT_cmbTS5.Items.Clear();
			// Last TS box: index 1 shows key 198, and its caption below uses key 199.
			AT_cmbTS5.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_185_AT_cmbTS1_Items,
				Properties.Resources.SubDisp_Set_New_198_AT_cmbTS5_Items1});
            AT_cmbTS5Name.Text                      = Properties.Resources.SubDisp_Set_New_199_AT_cmbTS5Name;

			// 共通
            AT_cmbTTani.Items.Clear();
			// AT_cmbTTani gets two entries, keys 200 and 201. After its caption, the four delay
			// captions are plain Text writes.
			AT_cmbTTani.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_200_AT_cmbTTani_Items,
				Properties.Resources.SubDisp_Set_New_201_AT_cmbTTani_Items1});
            AT_cmbTTaniName.Text                    = Properties.Resources.SubDisp_Set_New_202_AT_cmbTTaniName;

			// 共通
			AT_DelayA1Name.Text                      = Properties.Resources.SubDisp_Set_New_204_AT_DelayA1Name;

			// 共通
			AT_DelayA2Name.Text                      = Properties.Resources.SubDisp_Set_New_206_AT_DelayA2Name;

			// 共通
			AT_DelayA3Name.Text                      = Properties.Resources.SubDisp_Set_New_208_AT_DelayA3Name;

			// 共通
			AT_DelayA4Name.Text                      = Properties.Resources.SubDisp_Set_New_210_AT_DelayA4Name;

			// 共通
            AT_DP.Items.Clear();
			// AT_DP gets five entries, keys 211 to 215, so indexes 0 to 4; for example, index 2
			// shows key 213.
			AT_DP.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_211_AT_DP_Items,
				Properties.Resources.SubDisp_Set_New_212_AT_DP_Items1,
				Properties.Resources.SubDisp_Set_New_213_AT_DP_Items2,
				Properties.Resources.SubDisp_Set_New_214_AT_DP_Items3,
				Properties.Resources.SubDisp_Set_New_215_AT_DP_Items4});
            // From here until the pattern combo boxes, every step is a plain Text assignment,
            // sorted by neither control type nor key. The numbered labels label5 to label38 take
            // keys named after Label171 to Label182 instead of keys of their own. For example,
            // label10, label20 and label30 all show key 323 (Label176), and label4 and label35 to
            // label38 all show SubDisp_Set_New_BlockName. Changing one of those translations
            // therefore changes every label that shares the key.
            AT_DPName.Text                           = Properties.Resources.SubDisp_Set_New_216_AT_DPName;

			// 共通
            AT_HYSA1Name.Text                        = Properties.Resources.SubDisp_Set_New_218_AT_HYSA1Name;

			// 共通
            AT_HYSA2Name.Text                        = Properties.Resources.SubDisp_Set_New_220_AT_HYSA2Name;

			// 共通
            AT_HYSA3Name.Text                        = Properties.Resources.SubDisp_Set_New_222_AT_HYSA3Name;

			// 共通
            AT_HYSA4Name.Text                        = Properties.Resources.SubDisp_Set_New_224_AT_HYSA4Name;

			// 共通
            AT_lblATbName.Text                       = Properties.Resources.SubDisp_Set_New_226_AT_lblATbName;

			// 共通
            AT_lblOverSetName.Text                   = Properties.Resources.SubDisp_Set_New_228_AT_lblOverSetName;

			// 共通
            AT_LoopSpanName.Text                     = Properties.Resources.SubDisp_Set_New_230_AT_LoopSpanName;

			// 共通
            AT_LoopTimeName.Text                     = Properties.Resources.SubDisp_Set_New_232_AT_LoopTimeName;

			// 共通
            AT_O1CYSName.Text                        = Properties.Resources.SubDisp_Set_New_234_AT_O1CYSName;

			// 共通
            AT_O1HYSName.Text                        = Properties.Resources.SubDisp_Set_New_236_AT_O1HYSName;

			// 共通
            AT_O2CYSName.Text                        = Properties.Resources.SubDisp_Set_New_238_AT_O2CYSName;

			// 共通
            AT_O2HYSName.Text                        = Properties.Resources.SubDisp_Set_New_240_AT_O2HYSName;

			// 共通
            AT_OverlapName.Text                      = Properties.Resources.SubDisp_Set_New_242_AT_OverlapName;

			// 共通
            AT_PatternEndTimeName.Text               = Properties.Resources.SubDisp_Set_New_244_AT_PatternEndTimeName;

			// 共通
            AT_PVcolorRangeName.Text                 = Properties.Resources.SubDisp_Set_New_246_AT_PVcolorRangeName;

			// 共通
            AT_ResponseDelayTimeName.Text            = Properties.Resources.SubDisp_Set_New_247_AT_ResponseDelayTime;

			// 共通
            AT_PVfName.Text                          = Properties.Resources.SubDisp_Set_New_248_AT_PVfName;

			// 共通
            AT_SCLHName.Text                         = Properties.Resources.SubDisp_Set_New_250_AT_SCLHName;

			// 共通
            AT_SCLLName.Text                         = Properties.Resources.SubDisp_Set_New_252_AT_SCLLName;

			// 共通
            AT_SoName.Text                           = Properties.Resources.SubDisp_Set_New_254_AT_SoName;

			// 共通
            AT_SVHName.Text                          = Properties.Resources.SubDisp_Set_New_256_AT_SVHName;

			// 共通
            AT_SVLName.Text                          = Properties.Resources.SubDisp_Set_New_258_AT_SVLName;

			// 共通
            AT_TempStartName.Text                    = Properties.Resources.SubDisp_Set_New_260_AT_TempStartName;

			// 共通
            AT_TransHName.Text                       = Properties.Resources.SubDisp_Set_New_262_AT_TransHName;

			// 共通
            AT_TransLName.Text                       = Properties.Resources.SubDisp_Set_New_264_AT_TransLName;

			// 共通
            BL_A100Name.Text                         = Properties.Resources.SubDisp_Set_New_265_BL_A100Name;

			// 共通
            BL_A200Name.Text                         = Properties.Resources.SubDisp_Set_New_266_BL_A200Name;

			// 共通
            BL_A300Name.Text                         = Properties.Resources.SubDisp_Set_New_267_BL_A300Name;

			// 共通
            BL_A400Name.Text                         = Properties.Resources.SubDisp_Set_New_268_BL_A400Name;

			// 共通
            BL_O2HName.Text                          = Properties.Resources.SubDisp_Set_New_269_BL_O2HName;

			// 共通
            BL_O2LName.Text                          = Properties.Resources.SubDisp_Set_New_270_BL_O2LName;

			// 共通
            BL_PIDPbName.Text                        = Properties.Resources.SubDisp_Set_New_271_BL_PIDPbName;

			// 共通
            btnAlarmBlockDisplay.Text                = Properties.Resources.SubDisp_Set_New_272_btnAlarmBlockDisplay;

			// 共通
            btnAlarmDisplay.Text                     = Properties.Resources.SubDisp_Set_New_273_btnAlarmDisplay;

			// 共通
            btnInputDisplay.Text                     = Properties.Resources.SubDisp_Set_New_274_btnInputDisplay;

			// 共通
            btnOtherDisplay.Text                     = Properties.Resources.SubDisp_Set_New_275_btnOtherDisplay;

			// 共通
            btnOUTDisplay.Text                       = Properties.Resources.SubDisp_Set_New_276_btnOUTDisplay;

			// 共通
            btnOutputBlockDisplay.Text               = Properties.Resources.SubDisp_Set_New_277_btnOutputBlockDisplay;

			// 共通
            btnPIDBlockDisplay.Text                  = Properties.Resources.SubDisp_Set_New_278_btnPIDBlockDisplay;

			// 共通
            btnPIDDisplay.Text                       = Properties.Resources.SubDisp_Set_New_279_btnPIDDisplay;

			// 共通
            btnTransDisplay.Text                     = Properties.Resources.SubDisp_Set_New_280_btnTransDisplay;

			// 共通
            btnTSBlockDisplay.Text                   = Properties.Resources.SubDisp_Set_New_281_btnTSBlockDisplay;

			// 共通
            btnWAITBlockDisplay.Text                 = Properties.Resources.SubDisp_Set_New_282_btnWAITBlockDisplay;

			// 共通
            EndOfTheSettingScreenEToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_283_EndOfTheSettingScreenEToolStripMenuItem;

			// 共通
            FileFToolStripMenuItem.Text              = Properties.Resources.SubDisp_Set_New_284_FileFToolStripMenuItem;

			// 共通
            grbEVT1.Text                             = Properties.Resources.SubDisp_Set_New_285_grbEVT1;

			// 共通
            grbEVT2.Text                             = Properties.Resources.SubDisp_Set_New_286_grbEVT2;

			// 共通
            grbEVT3.Text                             = Properties.Resources.SubDisp_Set_New_287_grbEVT3;

			// 共通
            grbEVT4.Text                             = Properties.Resources.SubDisp_Set_New_288_grbEVT4;

			// 共通
            grbEVTBlock.Text                         = Properties.Resources.SubDisp_Set_New_289_grbEVTBlock;

			// 共通
            grbInput.Text                            = Properties.Resources.SubDisp_Set_New_290_grbInput;

			// 共通
            grbLoopAlarm.Text                        = Properties.Resources.SubDisp_Set_New_291_grbLoopAlarm;

			// 共通
            grbOther1.Text                           = Properties.Resources.SubDisp_Set_New_292_grbOther1;

			// 共通
            grbOUT.Text                              = Properties.Resources.SubDisp_Set_New_293_grbOUT;

			// 共通
            grbOUTBlock.Text                         = Properties.Resources.SubDisp_Set_New_294_grbOUTBlock;

			// 共通
            grbPID.Text                              = Properties.Resources.SubDisp_Set_New_295_grbPID;

			// 共通
            grbPIDBlock.Text                         = Properties.Resources.SubDisp_Set_New_296_grbPIDBlock;

			// 共通
            grbTrans.Text                            = Properties.Resources.SubDisp_Set_New_297_grbTrans;

			// 共通
            grbTSBlock.Text                          = Properties.Resources.SubDisp_Set_New_298_grbTSBlock;

			// 共通
            grbWAITBlock.Text                        = Properties.Resources.SubDisp_Set_New_299_grbWAITBlock;

			// 共通
            groupBox1.Text                           = Properties.Resources.SubDisp_Set_New_300_groupBox1;

			// 共通
            Label1.Text                              = Properties.Resources.SubDisp_Set_New_301_Label1;

			// 共通
			label10.Text                             = Properties.Resources.SubDisp_Set_New_323_Label176;

			// 共通
			label11.Text                             = Properties.Resources.SubDisp_Set_New_322_Label175;

			// 共通
			label12.Text                             = Properties.Resources.SubDisp_Set_New_320_Label173;

			// 共通
            lblTS4BlockName.Text                     = Properties.Resources.SubDisp_Set_New_305_Label123;

			// 共通
            lblTS3BlockName.Text                     = Properties.Resources.SubDisp_Set_New_306_Label124;

			// 共通
            lblTS2BlockName.Text                     = Properties.Resources.SubDisp_Set_New_307_Label125;

			// 共通
            lblTS1BlockName.Text                     = Properties.Resources.SubDisp_Set_New_308_Label126;

			// 共通
			label13.Text                             = Properties.Resources.SubDisp_Set_New_319_Label172;

			// 共通
			label14.Text                             = Properties.Resources.SubDisp_Set_New_318_Label171;

			// 共通
			label15.Text                             = Properties.Resources.SubDisp_Set_New_328_Label182;

			// 共通
			label16.Text                             = Properties.Resources.SubDisp_Set_New_326_Label179;

			// 共通
            lblTS8BlockName.Text                     = Properties.Resources.SubDisp_Set_New_313_Label167;

			// 共通
            lblTS7BlockName.Text                     = Properties.Resources.SubDisp_Set_New_314_Label168;

			// 共通
            lblTS6BlockName.Text                     = Properties.Resources.SubDisp_Set_New_315_Label169;

			// 共通
			label17.Text                             = Properties.Resources.SubDisp_Set_New_316_label17;

			// 共通
            lblTS5BlockName.Text                     = Properties.Resources.SubDisp_Set_New_317_Label170;

			// 共通
			Label171.Text                            = Properties.Resources.SubDisp_Set_New_318_Label171;

			// 共通
			Label172.Text                            = Properties.Resources.SubDisp_Set_New_319_Label172;

			// 共通
			Label173.Text                            = Properties.Resources.SubDisp_Set_New_320_Label173;

			// 共通
			Label174.Text                            = Properties.Resources.SubDisp_Set_New_321_Label174;

			// 共通
			Label175.Text                            = Properties.Resources.SubDisp_Set_New_322_Label175;

			// 共通
			Label176.Text                            = Properties.Resources.SubDisp_Set_New_323_Label176;

			// 共通
			Label177.Text                            = Properties.Resources.SubDisp_Set_New_324_Label177;

			// 共通
			Label178.Text                            = Properties.Resources.SubDisp_Set_New_325_Label178;

			// 共通
			Label179.Text                            = Properties.Resources.SubDisp_Set_New_326_Label179;

			// 共通
			label18.Text                             = Properties.Resources.SubDisp_Set_New_324_Label177;

			// 共通
			Label182.Text                            = Properties.Resources.SubDisp_Set_New_328_Label182;

			// 共通
			label19.Text                             = Properties.Resources.SubDisp_Set_New_321_Label174;

			// 共通
			Label2.Text                              = Properties.Resources.SubDisp_Set_New_330_Label2;

			// 共通
			label20.Text                             = Properties.Resources.SubDisp_Set_New_323_Label176;

			// 共通
			label21.Text                             = Properties.Resources.SubDisp_Set_New_322_Label175;

			// 共通
			label22.Text                             = Properties.Resources.SubDisp_Set_New_320_Label173;

			// 共通
			label23.Text                             = Properties.Resources.SubDisp_Set_New_319_Label172;

			// 共通
			label24.Text                             = Properties.Resources.SubDisp_Set_New_318_Label171;

			// 共通
			label25.Text                             = Properties.Resources.SubDisp_Set_New_328_Label182;

			// 共通
            BL_PIDARWName.Text                       = Properties.Resources.SubDisp_Set_New_337_BL_PIDARWName;

			// 共通
            BL_PIDDName.Text                         = Properties.Resources.SubDisp_Set_New_338_BL_PIDDName;

			// 共通
            BL_PIDIName.Text                         = Properties.Resources.SubDisp_Set_New_339_BL_PIDIName;

			// 共通
            BL_PIDPName.Text                         = Properties.Resources.SubDisp_Set_New_340_BL_PIDPName;

			// 共通
			label26.Text                             = Properties.Resources.SubDisp_Set_New_326_Label179;

			// 共通
			label27.Text                             = Properties.Resources.SubDisp_Set_New_325_Label178;

			// 共通
			label28.Text                             = Properties.Resources.SubDisp_Set_New_324_Label177;

			// 共通
			label29.Text                             = Properties.Resources.SubDisp_Set_New_321_Label174;

			// 共通
            PT_lblPtLinkName.Text                    = Properties.Resources.SubDisp_Set_New_345_Label3;

			// 共通
			label30.Text                             = Properties.Resources.SubDisp_Set_New_323_Label176;

			// 共通
			label31.Text                             = Properties.Resources.SubDisp_Set_New_322_Label175;

			// 共通
			label32.Text                             = Properties.Resources.SubDisp_Set_New_320_Label173;

			// 共通
			label33.Text                             = Properties.Resources.SubDisp_Set_New_319_Label172;

			// 共通
			label34.Text                             = Properties.Resources.SubDisp_Set_New_318_Label171;

			// 共通
			label4.Text                              = Properties.Resources.SubDisp_Set_New_BlockName;

			// 共通
			label35.Text                             = Properties.Resources.SubDisp_Set_New_BlockName;

			// 共通
			label36.Text                             = Properties.Resources.SubDisp_Set_New_BlockName;

			// 共通
			label37.Text                             = Properties.Resources.SubDisp_Set_New_BlockName;

			// 共通
			label38.Text                             = Properties.Resources.SubDisp_Set_New_BlockName;

			// 共通
            BlkName15.Text                           = "15";

			// 共通
            BlkName14.Text                           = "14";

			// 共通
            PT_TempName.Text                         = Properties.Resources.SubDisp_Set_New_353_Label37;

			// 共通
            PT_TimeName.Text                         = Properties.Resources.SubDisp_Set_New_354_Label38;

			// 共通
            PT_PID.Text                              = Properties.Resources.SubDisp_Set_New_355_Label39;

			// 共通
            PT_WAIT.Text                             = Properties.Resources.SubDisp_Set_New_356_Label40;

			// 共通
            PT_Alarm.Text                            = Properties.Resources.SubDisp_Set_New_357_Label41;

			// 共通
            PT_Output.Text                           = Properties.Resources.SubDisp_Set_New_358_Label42;

			// 共通
            BlkName13.Text                           = "13";

			// 共通
            BlkName12.Text                           = "12";

			// 共通
            BlkName11.Text                           = "11";

			// 共通
            BL_O1RTName.Text                         = Properties.Resources.SubDisp_Set_New_362_BL_O1RTName;

			// 共通
            BL_O1LName.Text                          = Properties.Resources.SubDisp_Set_New_363_BL_O1LName;

			// 共通
			BlkName9.Text                            = "9";

			// 共通
            BlkName10.Text                           = "10";

			// 共通
            BL_O1HName.Text                          = Properties.Resources.SubDisp_Set_New_366_BL_O1HName;

			// 共通
            BlkName8.Text                            = "8";

			// 共通
            BlkName6.Text                            = "6";

			// 共通
			label5.Text                              = Properties.Resources.SubDisp_Set_New_328_Label182;

			// 共通
            BlkName7.Text                            = "7";

			// 共通
            BlkName4.Text                            = "4";

			// 共通
            BlkName5.Text                            = "5";

			// 共通
            BlkName3.Text                            = "3";

			// 共通
            BlkName2.Text                            = "2";

			// 共通
            BlkName1.Text                            = "1";

			// 共通
            BL_TSOFF.Text                            = Properties.Resources.SubDisp_Set_New_376_BL_TSOFF;

			// 共通
            BlkName0.Text                            = "0";

			// 共通
            BL_TSON.Text                             = Properties.Resources.SubDisp_Set_New_378_BL_TSON;

			// 共通
			label6.Text                              = Properties.Resources.SubDisp_Set_New_326_Label179;

			// 共通
            BL_WAITValueName.Text                    = Properties.Resources.SubDisp_Set_New_380_BL_WAITValueName;

			// 共通
			label7.Text                              = Properties.Resources.SubDisp_Set_New_325_Label178;

			// 共通
			label8.Text                              = Properties.Resources.SubDisp_Set_New_324_Label177;

			// 共通
			label9.Text                              = Properties.Resources.SubDisp_Set_New_321_Label174;

			// 共通
            lblmError.Text                           = Properties.Resources.SubDisp_Set_New_384_lblmError;

			// 共通
            PrintPToolStripMenuItem.Text             = Properties.Resources.SubDisp_Set_New_387_PrintPToolStripMenuItem;

			// 共通
            PT_cmbName.Items.Clear();
			// In the assignments above, BlkName0 to BlkName15 get literal digit strings, not
			// resources, so they read the same in every language. lblTS1BlockName to
			// lblTS4BlockName take keys suffixed Label126 down to Label123, and lblTS5BlockName to
			// lblTS8BlockName take Label170 down to Label167, so the key suffix does not track the
			// control number. PT_cmbName gets 16 entries from the SubDisp_File group (keys 019 to
			// 034) rather than the SubDisp_Set_New group, with indexes 0 to 15.
			PT_cmbName.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_File_019_P_cmbPtCopy_Items,
				Properties.Resources.SubDisp_File_020_P_cmbPtCopy_Items1,
				Properties.Resources.SubDisp_File_021_P_cmbPtCopy_Items2,
				Properties.Resources.SubDisp_File_022_P_cmbPtCopy_Items3,
				Properties.Resources.SubDisp_File_023_P_cmbPtCopy_Items4,
				Properties.Resources.SubDisp_File_024_P_cmbPtCopy_Items5,
				Properties.Resources.SubDisp_File_025_P_cmbPtCopy_Items6,
				Properties.Resources.SubDisp_File_026_P_cmbPtCopy_Items7,
				Properties.Resources.SubDisp_File_027_P_cmbPtCopy_Items8,
				Properties.Resources.SubDisp_File_028_P_cmbPtCopy_Items9,
				Properties.Resources.SubDisp_File_029_P_cmbPtCopy_Items10,
				Properties.Resources.SubDisp_File_030_P_cmbPtCopy_Items11,
				Properties.Resources.SubDisp_File_031_P_cmbPtCopy_Items12,
				Properties.Resources.SubDisp_File_032_P_cmbPtCopy_Items13,
				Properties.Resources.SubDisp_File_033_P_cmbPtCopy_Items14,
				Properties.Resources.SubDisp_File_034_P_cmbPtCopy_Items15});

			// 共通
            PT_cmbPTL.Items.Clear();
			// PT_cmbPTL gets two entries, keys 404 and 405. Unlike most boxes, no caption for it
			// is set in this method.
			PT_cmbPTL.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_404_PT_cmbPTL_Items,
				Properties.Resources.SubDisp_Set_New_405_PT_cmbPTL_Items1});

			// 共通
            PT_cmbPTN.Items.Clear();
			// PT_cmbPTN gets the same sixteen SubDisp_File keys as PT_cmbName, in the same order,
			// so index n shows the same text in both: index 0 is key 019 and index 15 is key 034.
			// Changing either array without the other makes the two lists stop matching by index.
			PT_cmbPTN.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_File_019_P_cmbPtCopy_Items,
				Properties.Resources.SubDisp_File_020_P_cmbPtCopy_Items1,
				Properties.Resources.SubDisp_File_021_P_cmbPtCopy_Items2,
				Properties.Resources.SubDisp_File_022_P_cmbPtCopy_Items3,
				Properties.Resources.SubDisp_File_023_P_cmbPtCopy_Items4,
				Properties.Resources.SubDisp_File_024_P_cmbPtCopy_Items5,
				Properties.Resources.SubDisp_File_025_P_cmbPtCopy_Items6,
				Properties.Resources.SubDisp_File_026_P_cmbPtCopy_Items7,
				Properties.Resources.SubDisp_File_027_P_cmbPtCopy_Items8,
				Properties.Resources.SubDisp_File_028_P_cmbPtCopy_Items9,
				Properties.Resources.SubDisp_File_029_P_cmbPtCopy_Items10,
				Properties.Resources.SubDisp_File_030_P_cmbPtCopy_Items11,
				Properties.Resources.SubDisp_File_031_P_cmbPtCopy_Items12,
				Properties.Resources.SubDisp_File_032_P_cmbPtCopy_Items13,
				Properties.Resources.SubDisp_File_033_P_cmbPtCopy_Items14,
				Properties.Resources.SubDisp_File_034_P_cmbPtCopy_Items15});

			// 共通
            PT_lblRepeatName.Text                    = Properties.Resources.SubDisp_Set_New_425_PT_lblRepeatName;

			// 共通
            settingValueCopyOnTheScreenCToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_433_PatterntoPatternunitSettingValueCopyJToolStripMenuItem;

			// 共通
			tabPage12.Text                           = Properties.Resources.SubDisp_Set_New_429_tabPage12;

			// 共通
			tabPage13.Text                           = Properties.Resources.SubDisp_Set_New_430_tabPage13;

			// 共通
			tabPage6.Text                            = Properties.Resources.SubDisp_Set_New_431_tabPage6;

			// 共通
            UserUToolStripMenuItem.Text              = Properties.Resources.SubDisp_Set_New_434_UserUToolStripMenuItem;// "ユーザー呼出(&U)";
			// Here the caption comes before its combo box, the reverse of the other pairs. The two
			// controls are independent, so this order changes nothing.
			AT_cmbManualautoName.Text                = Properties.Resources.SubDisp_Set_New_435_AT_cmbManualautoName;

			// 共通
            AT_cmbManualauto.Items.Clear();
			// AT_cmbManualauto gets two entries, keys 436 and 437, and is the last list this
			// method rebuilds. Like every list here, it is left with no selection, so its stored
			// value must be applied after this call.
			AT_cmbManualauto.Items.AddRange(new object[] {
				Properties.Resources.SubDisp_Set_New_436_AT_cmbManualauto_Items,
				Properties.Resources.SubDisp_Set_New_437_AT_cmbManualauto_Items1});

			// 共通
            lblErrDisp.Text                          = Properties.Resources.tabSingleChannel_004_lblErrDisp;

		}
		#endregion
    }

}
