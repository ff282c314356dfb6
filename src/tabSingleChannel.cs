/*
 * Drives a single-channel screen for one connected unit. It shows values the TaskMgr holds in
 * DataRD and its monitor flags, draws the pattern graph, and passes RUN, STOP, AT, HOLD, ADV,
 * BADV, AUTO and MV commands back to the task. Every method reads _task, so InitializeProc must
 * run before anything else. LoadProc then styles the graph and records each control's layout,
 * which ResizeControls later scales. Each RefreshScreen call walks the online state and, when
 * there is data, calls MoziShow and then StatusShow; StatusShow redraws the graph and the panel
 * chosen by displayFlag. MV edits move through a setChange handshake shared by StatusShow,
 * numMV_ValueChanged_1 and timer2s_Tick.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Reflection;
using System.Globalization;
using System.Threading;

namespace MISAFEN {
    /// <summary>
    /// シングルチャンネル画面
    /// </summary>
    public partial class tabSingleChannel : UserControl {

        /// <summary>
        /// Stage marker that StatusShow sets at the start of each section. When that method catches
        /// an exception, this value is appended to the message box text, so the message tells which
        /// section threw. Stages 18 to 21 belong to the MV entry block and also appear in label2.
        /// </summary>
        private int debugNo = 0;
        /// <summary>
        /// Takes the values 1 to 4 in timer2s_Tick and numMV_ValueChanged_1; StatusShow only reads
        /// it.
        /// </summary>
        private int mvBranchNo = 0;
        // 制御タスク
        TaskMgr _task;

        // メインコントロールオブジェクト座標情報
        List<ControlPositionType> _uctF0;

        // メニュー子フォーム座標情報
        List<ControlPositionType> _uctF1;

        // メニュー子フォーム_子オブジェクト座標情報
        List<ControlPositionType> _uctF2;

        // デザイン時の画面サイズ
        private float _uctWidth;
        /// <summary>
        /// Together with _uctWidth, holds this control's size at the moment SaveSizes ran. Both
        /// start at zero, so ResizeControls needs LoadProc to have run first before its ratios mean
        /// anything.
        /// </summary>
        private float _uctHeight;

        /// <summary>
        /// Selects the detail panel StatusShow shows while running. Values 0 to 5 are the positions
        /// of TIME, PID, EVT, OUT, WAIT and TS in lstDisplayButtons, and 6 hides every panel and
        /// detail button. displaybtn_Click sets it from the clicked button, while RefreshScreen and
        /// StatusShow reset it to 0 or 6 according to RDFStat.
        /// </summary>
        public int displayFlag = 0;

        //各ボタンを格納しておくリスト
        List<Button> lstDisplayButtons;

        //TRS設定子フォーム
        public formSubDisp_TRS _trsDlg;

        /// <summary>
        /// 表示文字列の設定
        /// </summary>
        private void InitLang_tabSingleChannel() {
            // Runs after InitializeComponent, so these resource strings replace the texts the
            // designer applied from the control's own resources.
            Label1.Text = MISAFEN.Properties.Resources.tabSingleChannel_000_Label1;
            lblTime_Main.Text = MISAFEN.Properties.Resources.tabSingleChannel_001_lblTime_Main;
            OC_lblPTNName.Text = MISAFEN.Properties.Resources.tabSingleChannel_002_OC_lblPTNName;
            OC_lblSTEPName.Text = MISAFEN.Properties.Resources.tabSingleChannel_003_OC_lblSTEPName;
            lblErrDisp.Text = MISAFEN.Properties.Resources.tabSingleChannel_004_lblErrDisp;
            lblPatternLinkN.Text = MISAFEN.Properties.Resources.tabSingleChannel_005_lblPatternLinkN;
            lblPatternLinkV.Text = MISAFEN.Properties.Resources.tabSingleChannel_006_lblPatternLinkV;
            btnOnlineOffline.Text = MISAFEN.Properties.Resources.Main_033_onlineoffline;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public tabSingleChannel() {

            //コンポーネント初期化
            InitializeComponent();
            InitLang_tabSingleChannel();
            //SV値点滅モードを"しない"に設定
            this.lblSV.Interval = 800;
            this.lblSV.BackColor = Color.White;
            this.lblSV.ForeColor = Color.Green;
            this.lblSV.BlinkOffBackColor = Color.White;
            this.lblSV.BlinkOnBackColor = Color.White;
            this.lblSV.BlinkOffForeColor = Color.Green;
            this.lblSV.BlinkOnForeColor = Color.White;
            // AT and HOLD blink by switching between a transparent and a yellow background every
            // 800 ms, the same interval as lblSV.
            this.btnAT.Interval = 800;
            this.btnAT.BackColor = System.Drawing.Color.Transparent;
            this.btnAT.BlinkOffBackColor = System.Drawing.Color.Transparent;
            this.btnAT.BlinkOnBackColor = System.Drawing.Color.Yellow;
            this.btnHOLD.Interval = 800;
            this.btnHOLD.BackColor = System.Drawing.Color.Transparent;
            this.btnHOLD.BlinkOffBackColor = System.Drawing.Color.Transparent;
            this.btnHOLD.BlinkOnBackColor = System.Drawing.Color.Yellow;
            this.btnSTOP.BackColor = System.Drawing.Color.Transparent;
            this.btnADV.BackColor = System.Drawing.Color.Transparent;
            this.btnBADV.BackColor = System.Drawing.Color.Transparent;
            this.btnHOLD.BackColor = System.Drawing.Color.Transparent;

            //表示切替ボタン用のグループを作成し、リストに登録
            lstDisplayButtons = new List<Button>();
            // The order of this list is the numbering used by displayFlag: index 0 is btnTIME and
            // index 5 is btnTS. displaybtn_Click turns a click into displayFlag through IndexOf,
            // so reordering these lines renumbers the cases in StatusShow.
            lstDisplayButtons.Add(this.btnTIME);
            lstDisplayButtons.Add(this.btnPID);
            lstDisplayButtons.Add(this.btnEVT);
            lstDisplayButtons.Add(this.btnOUT);
            lstDisplayButtons.Add(this.btnWAIT);
            lstDisplayButtons.Add(this.btnTS);
            this.displayFlag = 0;

            // イベントハンドラ登録
            this.Resize += tabSingleChannel_Resize;
        }

        /// <summary>
        /// リサイズイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tabSingleChannel_Resize( object sender, EventArgs e ) {

            // タスク未実体時は処理しない
            if ( _task == null ) {
                return;
            }

            //コントロールをリサイズする
            ResizeControls();

            //グラフのパラメータを更新
            string sKey;
            short nData;
            int pattern, step;
            // The graph is recomputed after the controls are rescaled, so it is painted at the new
            // size. The pattern and step are chosen the same way as in LoadProc.
            int connectNo = _task.OCK.ConnectNo;
            // When the Mon3 value 8 bit is set, key 165 packs the pattern in its low four bits and
            // the step in the four bits above them. For a reading of 0x37 the pattern is 7, and
            // step starts as 0x30 before RollRight(step, 4). Otherwise the pattern comes from key
            // 63 and the step is fixed at 0.
            if ( _task.Mon3_StateFlag.BitONCheck( 8 ) == true ) {   // RUN中（PGユーザ側実行）は、PGユーザ側実行パターン・STEPを参照する
                sKey = Common.GetDicKey( 165, 0, 0 );
                nData = _task.DataRD[sKey];
                pattern = nData & 0x0F;
                step = nData & 0xF0;
                step = (int) _task.RollRight( step, 4 );  //STEP
            }
            else {
                sKey = Common.GetDicKey( 63, 0, 0 );    // パターン切替
                pattern = _task.DataRD[sKey];
                step = 0x00;                            // STEP
            }

            this.GraphParameterSet( pattern, step, connectNo );
        }

        /// <summary>
        /// コンストラクタ追加初期化
        /// </summary>
        /// <param name="task"></param>
        public void InitializeProc( TaskMgr task ) {

            // タスク設定
            _task = task;

            //TRSダイアログをインスタンス化
            _trsDlg = new formSubDisp_TRS( _task );
        }

        /// <summary>
        /// 画面終了時処理
        /// </summary>
        public void EndProc() {
            // Disposes only the graph. The other designer controls are released through the
            // UserControl's normal Dispose, which disposes its child controls.
            if ( _ucGraph != null ) {
                _ucGraph.Dispose();
            }
        }

        /// <summary>
        /// 画面ロード時処理
        /// </summary>
        public void LoadProc() {
            // 一応コントロールのレイアウトを停止
            this.SuspendLayout();

            // グラフオブジェクトを作成
            this._ucGraph.Name = "uct";
            // The graph is restyled at load time: a 9 pt font in this control's family, a
            // transparent background so the group box colour shows through, 2.0 for pWidth and
            // AntiAlias for pSmooth.
            this._ucGraph.TabIndex = 0;
            this._ucGraph.Font = new Font( this.Font.Name, 9.0f );
            this._ucGraph.BackColor = System.Drawing.Color.Transparent;
            this._ucGraph.pWidth = 2.0f;
            this._ucGraph.pSmooth = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            //グラフのパラメータを作成
            string sKey;
            short nData;
            int pattern, step;
            // connectNo is the unit currently shown. The pattern and step choice below is the same
            // as in tabSingleChannel_Resize.
            int connectNo = _task.OCK.ConnectNo;
            if ( _task.Mon3_StateFlag.BitONCheck( 8 ) == true ) {   // RUN中（PGユーザ側実行）は、PGユーザ側実行パターン・STEPを参照する
                sKey = Common.GetDicKey( 165, 0, 0 );
                nData = _task.DataRD[sKey];
                pattern = nData & 0x0F;
                step = nData & 0xF0;
                step = (int) _task.RollRight( step, 4 );  //STEP
            }
            else {
                sKey = Common.GetDicKey( 63, 0, 0 );    // パターン切替
                pattern = _task.DataRD[sKey];
                step = 0x00;                            // STEP
            }

            // SaveSizes runs after the graph is set up and while layout is still suspended. The
            // sizes it records are therefore the ones present at load, and every later
            // ResizeControls scales relative to this moment.
            this.GraphParameterSet( pattern, step, connectNo );
            // コントロールのサイズを保存
            SaveSizes();

            // 一応コントロールのレイアウトを再開
            this.ResumeLayout();
            // Refresh forces an immediate repaint once layout resumes, so the newly drawn graph
            // appears without waiting for the next update.
            this.Refresh();

            return;
        }

        /// <summary>
        /// グラフのパラメータを更新する
        /// </summary>
        /// <param name="nPtn">パターン番号</param>
        /// <param name="nStep">ステップ番号</param>
        /// <param name="nEqNo">号機番号</param>
        private void GraphParameterSet( int nPtn, int nStep, int nEqNo ) {
            // Index 0 holds the start value and indexes 1 to 16 hold one value per step. Every
            // element is overwritten below, so these literal values never reach PaintImage.
            float[] fPointData = { 0f, 100f, 300f, 300f, 200f, 200f, -100f, -100f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f };

            // グラフの上下限値の読込
            string upKey = Common.GetDicKey( 0x0027, 0, 0 );    // グラフ上限値(左端2桁アドレス:16進数)
            string doKey = Common.GetDicKey( 0x0028, 0, 0 );    // グラフ下限値(左端2桁アドレス:16進数)
            // Both limits are raw numbers read from DataRD and widened to float.
            float upScale = _task.DataRD[upKey];
            float doScale = _task.DataRD[doKey];

            // The larger reading always becomes UpScale. If the upper key holds -50 and the lower
            // key holds 200, the else branch sets UpScale to 200 and DnScale to -50. Equal
            // readings give both scales the same value.
            if ( upScale > doScale ) {
                this._ucGraph.UpScale = upScale;
                this._ucGraph.DnScale = doScale;
            }
            else {
                this._ucGraph.UpScale = doScale;
                this._ucGraph.DnScale = upScale;
            }

            // 始点と各ステップの値を取得
            string sPNkey = Common.GetDicKey( 50, 0, 0 );
            // Key 50 supplies the start point. Each step value then comes from key 127, with the
            // pattern as the second part and the step index 0 to 15 as the third. Point i
            // therefore holds step i-1: point 1 is step 0 and point 16 is step 15.
            fPointData[0] = _task.DataRD[sPNkey];
            for ( int iCount = 1; iCount <= 16; iCount++ ) {
                sPNkey = Common.GetDicKey( 127, nPtn, iCount - 1 );
                fPointData[iCount] = _task.DataRD[sPNkey];
            }

            // ZikuReCal runs after both scales are set and before PaintImage, so the recalculation
            // works from the limits just assigned.
            this._ucGraph.ZikuReCal();

            bool RUNPT = false;

            // RUNPT mirrors the Mon3 value 8 bit, which the rest of the class treats as the
            // running state.
            if ( _task.Mon3_StateFlag.BitONCheck( 8 ) == true ) {
                RUNPT = true;
            }

            bool PEND = false;

            // PEND is considered only when not running. It needs Mon3 bit 64 on and bit 128 off,
            // the same test StatusShow uses to show P.END in lblSV, so the graph and the SV box
            // agree.
            if ( RUNPT == false ) {
                if ( _task.Mon3_StateFlag.BitONCheck( 64 ) == true && _task.Mon3_StateFlag.BitOFFCheck( 128 ) == true ) {
                    PEND = true;
                }

            }

            // nStep is the step taken from key 165 while running and 0 otherwise, as chosen by
            // every caller.
            this._ucGraph.PaintImage( fPointData, nStep, RUNPT, PEND );
        }

        /// <summary>
        /// 画面サイズ保存
        /// </summary>
        private void SaveSizes() {

            // コントロールオブジェクトの座標・サイズ・属性を記憶する
            _uctWidth = this.Width;
            // Width and Height are ints stored as floats, so ResizeControls gets fractional ratios
            // when it divides by them.
            _uctHeight = this.Height;

            // Each call builds fresh lists, so calling again replaces the baseline. The lists are
            // flat: _uctF1 holds every second-level control of every parent and _uctF2 every
            // third-level one. ResizeControls therefore finds entries with Common.SearchCtrlIndex
            // rather than by position.
            _uctF0 = new List<ControlPositionType>();
            _uctF1 = new List<ControlPositionType>();
            _uctF2 = new List<ControlPositionType>();
            // Only three levels are recorded, and the children of a UserControl such as _ucGraph
            // are not entered. Controls without an entry are only placed by ResizeControls when
            // SearchCtrlIndex finds one for them.
            foreach( Control ctrl0 in this.Controls ) {

                // 第1階層
                _uctF0.Add(Common.CreateControlPos(ctrl0));

                // 第2階層
                if( ctrl0 is UserControl == false && ctrl0.HasChildren ) {

                    // 再起呼出しの方が効率は良いのだがdeclare文な変数が使用できないので
                    // こんな状態になっています。
                    foreach( Control ctrl1 in ctrl0.Controls ) {
                        // Second-level controls include the group boxes inside groupBox7, whose
                        // own labels end up in _uctF2.
                        _uctF1.Add( Common.CreateControlPos( ctrl1 ) );

                        // 第3階層
                        if( ctrl1 is UserControl == false && ctrl1.HasChildren ) {

                            foreach( Control ctrl2 in ctrl1.Controls ) {
                                // The third level holds controls such as the labels in grbTS,
                                // grbPID and grbTime, which sit inside groupBox7.
                                _uctF2.Add( Common.CreateControlPos( ctrl2 ) );
                            }
                        }
                    }
                }
            }

            return;
        }

        /// <summary>
        /// コントロールのリサイズ
        /// </summary>
        private void ResizeControls() {
            // デザイン時の画面サイズから、現在の画面サイズまでの拡張率を計算する
            float ctrlWratio = 0; //横倍率
            float ctrlHratio = 0; //縦倍率
            // Recomputed for every control before use, so the starting 10 is never applied as a
            // size.
            int FontSize = 10;
            int nTmp = 0;

            // These are ratios of current size to recorded size. If the control was 800 wide at
            // load and is now 1200, ctrlWratio is 1.5, and every recorded Left and Width is
            // multiplied by it. Top and Height use the height ratio independently, so the layout
            // can stretch unevenly.
            ctrlWratio = this.Width / this._uctWidth; //横倍率
            ctrlHratio = this.Height / this._uctHeight; //縦倍率

            // 画面がちらつくのを防止するためにコントロールのレイアウトロジックを一時停止する。
            this.SuspendLayout();

            // 計算された拡張率に従って、子コントロールを拡張する
            foreach( Control ctrl0 in this.Controls ) {

                // 第1階層
                nTmp = Common.SearchCtrlIndex( ctrl0, _uctF0 );
                // A negative index means no entry was found for this control, so the control and
                // everything under it keep their current layout.
                if( nTmp >= 0 ) {

                    // 位置座標計算
                    ctrl0.Left = (int) (ctrlWratio * this._uctF0[nTmp].Left);
                    ctrl0.Top = (int) (ctrlHratio * this._uctF0[nTmp].Top);
                    int width = (int) (ctrlWratio * this._uctF0[nTmp].Width);
                    int height = (int) (ctrlHratio * this._uctF0[nTmp].Height);
                    ctrl0.Size = new Size( width, height );

                    //標準フォントサイズの計算
                    FontSize = (int) (_uctF0[nTmp].FontSize * Math.Min( ctrlWratio, ctrlHratio ) );

                    // The order of the caps matters. lblPV and lblSV stop at 25 first, then any
                    // control designed under 17 pt stops at 16, and finally nothing goes below 9.
                    // A 10 pt label at ratio 2 gets 20, then 16.
                    if ( FontSize > 25 ) {
                        if ( ctrl0.Name == "lblPV" || ctrl0.Name == "lblSV" ) {
                            FontSize = 25;
                        }
                    }

                    // As at the nested levels, a 16 pt design is held at 16 too.
                    if ( _uctF0[nTmp].FontSize < 17 && FontSize > 16 ) {
                        FontSize = 16;
                    }
                    // Fonts scale by the smaller of the two ratios so text fits in both
                    // directions. A 20 pt design at ratio 1.5 gives 30 and stays 30 unless the
                    // control is lblPV or lblSV. A 12 pt design at ratio 0.6 gives 7 and is raised
                    // to 9.
                    if ( FontSize < 9 ) { FontSize = 9; }

                    // フォントサイズ計算
                    Font font = new Font( _uctF0[nTmp].FontName, FontSize, _uctF0[nTmp].FontStyle );
                    // A new Font is built from the recorded name and style on every resize. The
                    // size is therefore always derived from the recorded size, not from the font
                    // set by the previous resize.
                    ctrl0.Font = font;

                    // 右側固定ラベルは右端位置を再計算する
                    if( ctrl0 is Label ) {
                        Label lbl = (Label) ctrl0;
                        // Only borderless labels aligned to the right are moved. Their right edge
                        // is kept at the scaled recorded right edge: with recorded Left 100 and
                        // Width 50 at ratio 2, the edge sits at 300, and a label now 120 wide gets
                        // Left 180.
                        if( lbl.BorderStyle == BorderStyle.None ) {
                            if( lbl.TextAlign == ContentAlignment.BottomRight ||
                                lbl.TextAlign == ContentAlignment.MiddleRight ||
                                lbl.TextAlign == ContentAlignment.TopRight ) {

                                // nTmp is reused here for the pixel position, after its last use
                                // as an index within this same expression. Each nested level below
                                // looks its index up again before using it.
                                nTmp = (int) ( ctrlWratio * ( _uctF0[nTmp].Left + _uctF0[nTmp].Width ) );
                                nTmp -= lbl.Width;
                                lbl.Left = nTmp;
                            }
                        }
                    }


                    //----------------------------------------------------------------------
                    // 第2階層
                    if( ctrl0.HasChildren ) {
                        // The second level repeats the same placement, font caps and right-edge
                        // rule using _uctF1. Unlike SaveSizes, this walk also enters UserControls,
                        // but their children are only changed when SearchCtrlIndex returns an
                        // entry.
                        foreach( Control ctrl1 in ctrl0.Controls ) {

                            // 位置座標計算
                            nTmp = Common.SearchCtrlIndex( ctrl1, _uctF1 );
                            if( nTmp >= 0 ) {
                                ctrl1.Left = (int) (ctrlWratio * _uctF1[nTmp].Left);
                                ctrl1.Top = (int) (ctrlHratio * _uctF1[nTmp].Top);
                                width = (int) (ctrlWratio * _uctF1[nTmp].Width);
                                height = (int) (ctrlHratio * _uctF1[nTmp].Height);
                                ctrl1.Size = new Size( width, height );

                                //標準フォントサイズの計算
                                FontSize = (int) (_uctF1[nTmp].FontSize * Math.Min( ctrlWratio, ctrlHratio ) );
                                if ( FontSize > 25 ) {
                                    if ( ctrl1.Name == "lblPV" || ctrl1.Name == "lblSV" ) {
                                        FontSize = 25;
                                    }
                                }

                                if ( _uctF1[nTmp].FontSize < 17 && FontSize > 16 ) {
                                    FontSize = 16;
                                }
                                if ( FontSize < 9 ) {
                                    FontSize = 9;
                                }

                                // フォントサイズ計算
                                font = new Font( _uctF1[nTmp].FontName, FontSize, _uctF1[nTmp].FontStyle );
                                ctrl1.Font = font;

                                // 右側固定ラベルは右端位置を再計算する
                                if( ctrl1 is Label ) {
                                    Label lbl = (Label) ctrl1;
                                    if( lbl.BorderStyle == BorderStyle.None ) {
                                        if( lbl.TextAlign == ContentAlignment.BottomRight ||
                                            lbl.TextAlign == ContentAlignment.MiddleRight ||
                                            lbl.TextAlign == ContentAlignment.TopRight ) {

                                            nTmp = (int) ( ctrlWratio * ( _uctF1[nTmp].Left + _uctF1[nTmp].Width ) );
                                            nTmp -= lbl.Width;
                                            lbl.Left = nTmp;
                                        }
                                    }
                                }


                                //----------------------------------------------------------------------
                                // 第3階層
                            if( ctrl1.HasChildren ) {
                                    // Third-level controls use the same ratios. Control.Left and
                                    // Top are relative to the parent, as are the recorded values,
                                    // so each label keeps its scaled place inside its own group
                                    // box.
                                    foreach( Control ctrl2 in ctrl1.Controls ) {

                                        // 位置座標計算
                                        nTmp = Common.SearchCtrlIndex( ctrl2, _uctF2 );
                                        if( nTmp >= 0 ) {
                                            ctrl2.Left = (int) (ctrlWratio * _uctF2[nTmp].Left);
                                            ctrl2.Top = (int) (ctrlHratio * _uctF2[nTmp].Top);
                                            width = (int) (ctrlWratio * _uctF2[nTmp].Width);
                                            height = (int) (ctrlHratio * _uctF2[nTmp].Height);
                                            ctrl2.Size = new Size( width, height );

                                            //標準フォントサイズの計算
                                            FontSize = (int) (_uctF2[nTmp].FontSize * Math.Min( ctrlWratio, ctrlHratio ) );


                                            if ( FontSize > 25 ) {
                                                if ( ctrl2.Name == "lblPV" || ctrl2.Name == "lblSV" ) {
                                                    FontSize = 25;
                                                }
                                            }


                                        if( _uctF2[nTmp].FontSize< 17 && FontSize>16) {
                                                FontSize = 16;
                                            }
                                            if ( FontSize < 9 ) {
                                                FontSize = 9;
                                            }

                                            // フォントサイズ計算
                                            font = new Font( _uctF2[nTmp].FontName, FontSize, _uctF2[nTmp].FontStyle );
                                            ctrl2.Font = font;

                                            // 右側固定ラベルは右端位置を再計算する
                                            if( ctrl2 is Label ) {
                                                Label lbl = (Label) ctrl2;
                                                if( lbl.BorderStyle == BorderStyle.None ) {
                                                    if( lbl.TextAlign == ContentAlignment.BottomRight ||
                                                        lbl.TextAlign == ContentAlignment.MiddleRight ||
                                                        lbl.TextAlign == ContentAlignment.TopRight ) {

                                                        nTmp = (int) ( ctrlWratio * ( _uctF2[nTmp].Left + _uctF2[nTmp].Width ) );
                                                        nTmp -= lbl.Width;
                                                        lbl.Left = nTmp;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // ちらつき防止のために一時停止したコントロールのレイアウトロジックを復帰する
            this.ResumeLayout();

            return;
        }


        /// <summary>
        /// アサインEq変更時処理
        /// </summary>
        public void EqNameUpdate() {

            //リストクリア
            cmbEqName.Items.Clear();
            // One entry is added per connected unit, in order, so list index i stands for unit
            // number i + 1; cmbEqName_SelectedIndexChanged reverses this by adding 1. Clearing the
            // items sets SelectedIndex to -1, which that handler ignores. Selecting ConnectNo - 1
            // afterwards (0 when ConnectNo is 0) fires the handler again. With ConnectNo 3 it
            // selects index 2, and the handler returns early because unit 3 is already connected.
            for ( int i = 0; i < _task.OCK.ConnectCnt; i++ ) {
                cmbEqName.Items.Add( _task.EqNames[i] );
            }
            //現在接続中のEqNameをデフォルト設定
            cmbEqName.SelectedIndex = Math.Max( 0, _task.OCK.ConnectNo - 1 );
        }

        /// <summary>
        /// 画面の更新処理 
        /// </summary>
        public void RefreshScreen() {
            // sKey names the PV item; its DataEmpty entry is the test below for whether a reading
            // has arrived.
            string sKey;

            //状態を判定する
            sKey = Common.GetDicKey( 160, 0, 0 );    // PV

            // The two transitional states are completed here in a single call, which returns
            // without redrawing, so the screen updates on the next call in the new state. Going
            // online starts the regular reads, marks the task online and picks the starting panel:
            // 0 (TIME) when the data came from the controller as _PCA1File, otherwise 6 (no
            // panel).
            if ( _task.OnlineStat == OnlineStatus._OfflineToOnlineDuring ) {

                //8H：オンライン設定
                _task.ThreadRegularReadingStart();

                //オンラインに切り替え
                _task.OnlineStat = OnlineStatus._Online;

                if ( _task.RDFStat == ERDFs._PCA1File ) {
                    displayFlag = 0;
                }
                else {
                    displayFlag = 6;
                }

                //各部品の状態を移行する
                this.groupBox7.Enabled = true;
                this.groupBox8.Enabled = true;
                this.lblPTN.Enabled = true;

                return;
            }

            // Leaving online stops the regular reads, clears the three monitor flag words,
            // disables the main groups and the pattern label, and returns the panel choice to
            // TIME.
            if ( _task.OnlineStat == OnlineStatus._OnlinetoOfflineDuring ) {

                //8H：オフライン設定
                _task.ThreadRegularReadingEnd();

                //オフラインに切り替え
                _task.OnlineStat = OnlineStatus._Offline;

                //モニター09H～0BH
                // The monitor flags are cleared so that lamps, RUN and BUSY read as off while
                // offline.
                _task.Mon1_StateFlag.IntData = 0x0000;

                _task.Mon2_StateFlag.IntData = 0x0000;

                _task.Mon3_StateFlag.IntData = 0x0000;
                displayFlag = 0;

                this.groupBox7.Enabled = false;
                this.groupBox8.Enabled = false;
                this.lblPTN.Enabled = false;

                return;
            }

            // Offline, the screen still redraws on every call from whatever DataRD holds, with the
            // monitor flags already cleared.
            if ( _task.OnlineStat == OnlineStatus._Offline ) {
                //再描画
                MoziShow();
                StatusShow();
                return;
            }

            // Any other state value draws nothing.
            if ( _task.OnlineStat != OnlineStatus._Online ) {
                return;
            }

            // The wait display is latched on lblErrDisp.Visible. The groups are disabled once when
            // PV data is missing or the port is closed, and re-enabled once when data is back,
            // rather than on every call.
            if ( _task.DataEmpty[sKey] == true || _task.ComPortOpen == false )
            {
                if ( this.lblErrDisp.Visible == false ) {
                    //待ち合わせ中を表示
                    this.lblErrDisp.Visible = true;
                    this.groupBox7.Enabled = false;
                    this.groupBox8.Enabled = false;
                    this.lblPTN.Enabled = false;
                // Only when nothing has been read yet is DataRD overwritten with the default
                // values and the screen redrawn from them. Otherwise the last readings stay on
                // screen while waiting. In both cases, later calls made while still waiting redraw
                // nothing.
                if (_task.ReadStat == false){
                        _task.DictionaryCopy(_task.DataDefaut, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                        //再描画
                        MoziShow();
                        StatusShow();
                    }
                }
            }
            else {
                if ( this.lblErrDisp.Visible == true ) {
                    //待ち合わせ中のメッセージ表示を解除
                    this.lblErrDisp.Visible = false;
                    this.groupBox7.Enabled = true;
                    this.groupBox8.Enabled = true;
                    this.lblPTN.Enabled = true;
                }
                //再描画
                MoziShow();
                // MoziShow has just set visibility and bar ranges. StatusShow now fills in values
                // and colours, and sets the progress bar ranges again before assigning their
                // values.
                StatusShow();
            }
        }

        /// <summary>
        /// 文字列部品への出力動作
        /// </summary>
        private void MoziShow(){
            string sKey;
            bool bTmp;
            short nData;

            // イベント３状態表示
            if ( _task.A1Flag.BitOFFCheck( 1 ) == true ) {
                // Each of the four event lamps is shown only if its A1Flag bit (1, 2, 4, 8) is on
                // and its item reads nonzero. The items are keys 75, 76, 15 and 16, the same ones
                // the LP test below checks for the value 14, written there as 0x004B, 0x004C,
                // 0x000F and 0x0010.
                bTmp = false;
            }
            else {
                sKey = Common.GetDicKey( 75, 0, 0 );    // Event３ON/OFF
                nData = _task.DataRD[sKey];
                if ( nData == 0 ) {
                    bTmp = false;
                }
                else {
                    bTmp = true;
                }
            }
            lblEVT1.Visible = bTmp;

            // イベント４状態表示
            if ( _task.A1Flag.BitOFFCheck( 2 ) == true ) {
                bTmp = false;
            }
            else {
                sKey = Common.GetDicKey( 76, 0, 0 );    // Event４ON/OFF
                nData = _task.DataRD[sKey];
                if ( nData == 0 ) {
                    bTmp = false;
                }
                else {
                    bTmp = true;
                }
            }
            lblEVT2.Visible = bTmp;

            // イベント５状態表示
            if ( _task.A1Flag.BitOFFCheck( 4 ) == true ) {
                bTmp = false;
            }
            else {
                sKey = Common.GetDicKey( 15, 0, 0 );    // Event５ON/OFF
                nData = _task.DataRD[sKey];
                if ( nData == 0 ) {
                    bTmp = false;
                }
                else {
                    bTmp = true;
                }
            }
            lblEVT3.Visible = bTmp;

            // イベント６状態表示
            if ( _task.A1Flag.BitOFFCheck( 8 ) == true ) {
                bTmp = false;
            }
            else {
                sKey = Common.GetDicKey( 16, 0, 0 );    // Event６ON/OFF
                nData = _task.DataRD[sKey];
                if ( nData == 0 ) {
                    bTmp = false;
                }
                else {
                    bTmp = true;
                }
            }
            lblEVT4.Visible = bTmp;

            // イベント種別が14の場合はLPを表示する
            if (_task.DataRD[Common.GetDicKey(0x004B, 0, 0)] == 14 || _task.DataRD[Common.GetDicKey( 0x004C, 0, 0 )] == 14 ||
                _task.DataRD[Common.GetDicKey(0x000F, 0, 0)] == 14 || _task.DataRD[Common.GetDicKey(0x0010, 0, 0)] == 14)
            {
                // LP is shown when any of the four event items holds 14. The EVT panel in
                // StatusShow hides an alarm row for that same value.
                lblLP.Visible = true;
            }
            else {
                lblLP.Visible = false;
            }

            //TRS 操作有効
            if ( _task.DataRD[Common.GetDicKey( 57, 0, 0 )] == 1 ) {
                // lblSVHOLD is visible only when key 57 reads exactly 1; StatusShow sets its
                // colour.
                bTmp = true;
            }
            else {
                bTmp = false;
            }
            lblSVHOLD.Visible = bTmp;

            //MV１上限下限リミッタ有効/無効が有効であるか
            if ( _task.A2Flag.BitOFFCheck( 8 ) == true && _task.A2Flag.BitONCheck( 16 ) == true ) {

                // With A2Flag bit 8 off and bit 16 on, the MV1 bar spans 1100 units labelled -5.0
                // to 105.0; otherwise it spans 1000 units labelled 0.0 to 100.0. In the first case
                // StatusShow shifts the reading by 50, so a reading of -50 sits at 0 and a reading
                // of 1050 fills all 1100 units.
                this.lblPrgBar1_0.Text = "-5.0";
                this.lblPrgBar1_100.Text = "105.0";
                this.prgMV1.Minimum = 0;
                this.prgMV1.Maximum = 1100;
            }
            else {

                this.lblPrgBar1_0.Text = "0.0";
                this.lblPrgBar1_100.Text = "100.0";
                this.prgMV1.Minimum = 0;
                this.prgMV1.Maximum = 1000;
            }

            //実行中のパターン・STEPを取得
            int pattern, step;
            // Unlike the copies in tabSingleChannel_Resize and LoadProc, the stopped branch here
            // also takes the pattern from key 165 rather than key 63. While running, the pattern
            // is also stored in _task._nEndPT.
            if ( _task.Mon3_StateFlag.BitONCheck( 8 ) == true ) {   // RUN中（PGユーザ側実行）は、PGユーザ側実行パターン・STEPを参照する
                sKey = Common.GetDicKey( 165, 0, 0 );
                nData = _task.DataRD[sKey];
                pattern = nData & 0x0F;
                step = nData & 0xF0;
                step = (int) _task.RollRight( step, 4 );  //STEP
                _task._nEndPT = pattern;
            }
            else {
                sKey = Common.GetDicKey( 165, 0, 0 );
                nData = _task.DataRD[sKey];
                pattern = nData & 0x0F;
                step = 0x00;
            }

            // Item 140 for the current pattern and step is turned into its decimal string and then
            // parsed as hexadecimal: a stored 16 gives "16", which is read as 0x16, or 22. A
            // negative reading cannot be parsed this way and throws, and MoziShow has no handler
            // of its own.
            ushort outNo = ushort.Parse( Convert.ToString( this._task.DataRD[Common.GetDicKey( 140, pattern, step )] ), NumberStyles.HexNumber );

            //MV２上限下限リミッタ有効/無効が有効であるか
            if ( _task.A1Flag.BitONCheck( 256 ) == true ) {
                // A1Flag bit 256 shows the second MV; the same bit shows PB in the PID panel and
                // OLHB/OLLB in the OUT panel. The MV2 range follows A2Flag bits 32 and 64, just as
                // MV1 follows bits 8 and 16.
                this.grbMV2.Visible = true;
                this.lblMV2L.Visible = true;

                if ( _task.A2Flag.BitOFFCheck( 32 ) == true && _task.A2Flag.BitONCheck( 64 ) == true ) {
                    this.lblPrgBar2_0.Text = "-5.0";
                    this.lblPrgBar2_100.Text = "105.0";
                    this.prgMV2.Minimum = 0;
                    this.prgMV2.Maximum = 1100;
                }

                else {
                    this.lblPrgBar2_0.Text = "0.0";
                    this.lblPrgBar2_100.Text = "100.0";
                    this.prgMV2.Minimum = 0;
                    this.prgMV2.Maximum = 1000;
                }
            }
            else {
                this.lblMV2L.Visible = false;
                this.grbMV2.Visible = false;
            }
            //TS表示有無
            if ( _task.A1Flag.BitONCheck( 2048 ) == true ) {
                // A1Flag bit 2048 shows all eight TS lamps together. StatusShow colours them only
                // under the same bit and also uses it for btnTS and grbTS.
                bTmp = true;
            }
            else {
                bTmp = false;
            }
            this.lblTS1.Visible = bTmp;
            this.lblTS2.Visible = bTmp;
            this.lblTS3.Visible = bTmp;
            this.lblTS4.Visible = bTmp;
            this.lblTS5.Visible = bTmp;
            this.lblTS6.Visible = bTmp;
            this.lblTS7.Visible = bTmp;
            this.lblTS8.Visible = bTmp;

            // RUN to ADV
            if ( _task.Mon3_StateFlag.BitONCheck( 8 ) == true ) {
                // ADV, BADV, AT and HOLD are visible only while running, that is, while the Mon3
                // value 8 bit is set.
                this.btnADV.Visible = true;
                this.btnBADV.Visible = true;
                this.btnAT.Visible = true;
                this.btnHOLD.Visible = true;
            }
            else {
                this.btnADV.Visible = false;
                this.btnBADV.Visible = false;
                this.btnAT.Visible = false;
                this.btnHOLD.Visible = false;
            }

            // モニタ
            //BUSY
            if ( _task.Mon3_StateFlag.BitONCheck( 2 ) == true ) {

                // While BUSY (Mon3 bit 2), RUN, STOP, ADV, BADV, AT and HOLD are disabled.
                // Otherwise RUN, STOP, AT and HOLD are enabled, and the Mon3 bit 4 that StatusShow
                // calls ATFLAG decides whether ADV, BADV and AUTO are disabled.
                this.btnRUN.Enabled = false;
                this.btnSTOP.Enabled = false;
                this.btnADV.Enabled = false;
                this.btnBADV.Enabled = false;
                this.btnAT.Enabled = false;
                this.btnHOLD.Enabled = false;
            }
            else {
                this.btnRUN.Enabled = true;
                this.btnSTOP.Enabled = true;
                this.btnAT.Enabled = true;
                this.btnHOLD.Enabled = true;

                if ( _task.Mon3_StateFlag.BitONCheck( 4 ) == true ) {
                    this.btnADV.Enabled = false;
                    this.btnBADV.Enabled = false;
                    this.btnAUTO.Enabled = false;

                }
                else {
                    this.btnADV.Enabled = true;
                    this.btnBADV.Enabled = true;
                    this.btnAUTO.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 各モジュールへの出力処理
        /// </summary>
        /// 
        private void StatusShow() {
            // Everything runs inside one try block. The first exception stops the rest of the
            // update and is reported with the debugNo stage reached; for example, a parse failure
            // in the PID panel ends its message with 16.
            int connectNo = _task.OCK.ConnectNo;
            string sKey;
            ushort nkey;
            short nData;
            Color buttoncolor;
            bool RUNFLAG, BUSYFLAG, ATFLAG;
            int pattern, step;
            string sTitle, sUnit;

            try {

                //各フラグ関係
                debugNo = 1;
                // RUNFLAG, BUSYFLAG and ATFLAG are read once at the start from Mon3 values 8, 2
                // and 4. The rest of the update uses these local copies.
                if ( _task.Mon3_StateFlag.BitONCheck( 8 ) == true ) {
                    RUNFLAG = true;
                }
                else {
                    RUNFLAG = false;
                }

                if ( _task.Mon3_StateFlag.BitONCheck( 2 ) == true ) {

                    // BUSY
                    BUSYFLAG = true;

                }
                else {
                    BUSYFLAG = false;
                }

                // AT
                if ( _task.Mon3_StateFlag.BitONCheck( 4 ) == true ) {
                    ATFLAG = true;
                }
                else {
                    ATFLAG = false;
                }

                // PV単位表示
                debugNo = 2;
                // The PV unit is copied below to the SV unit and the chart unit, so all three
                // always match.
                lblPVTani.Text = _task.MakeUnit( 160 );
                nkey = 160;
                if ( _task.OnlineStat == OnlineStatus._Online ) {
                    // Mon1 value 256 is checked before 128, so when both are set the PV box shows
                    // "----D". Offline, the box is left blank.
                    if ( _task.Mon1_StateFlag.BitONCheck( 256 ) == true ) {
                        lblPV.Text = "----D";
                    }
                    else if ( _task.Mon1_StateFlag.BitONCheck( 128 ) == true ) {
                        lblPV.Text = "----U";
                    }
                    else {
                        lblPV.Text = _task.MakeText( connectNo, nkey, 0, 0 );
                    }
                }
                else {
                    lblPV.Text = "";
                }

                // SV退避表示
                debugNo = 3;
                lblSVTani.Text = lblPVTani.Text;
                // P.END is shown when not running with Mon3 bit 64 on and bit 128 off; lblSV then
                // blinks between green text and the white-on-white on phase set in the
                // constructor. While running, item 163 is shown steadily. Otherwise the box is
                // blank and the blink is stopped.
                if ( RUNFLAG == false && _task.Mon3_StateFlag.BitONCheck( 64 ) == true && _task.Mon3_StateFlag.BitOFFCheck( 128 ) == true ) {
                    this.lblSV.BlinkOffForeColor = Color.Green;
                    this.lblSV.Text = "P.END";
                    this.lblSV.Blink( true );
                }
                else {
                    if ( RUNFLAG == true ) {
                        lblSV.Text = _task.MakeText( connectNo, 163, 0, 0 );
                        this.lblSV.BlinkOffForeColor = Color.Green;
                        this.lblSV.Blink( false );
                    }
                    else {
                        lblSV.Text = "";
                        this.lblSV.Blink( false );
                    }
                }

                // TIME単位表示
                debugNo = 4;

                // TIME単位 0：分 1：秒
                sKey = Common.GetDicKey( 0x0035, 0, 0 );    // TIME

                // Only the values 0 and 1 change the time unit. Any other value leaves the
                // previous text in lblTimeTani, which the TS panel also reuses as its unit.
                switch ( _task.DataRD[sKey] ) {
                    case 0: //分
                        this.lblTimeTani.Text = MISAFEN.Properties.Resources.tani013;
                        break;
                    case 1: //秒
                        this.lblTimeTani.Text = MISAFEN.Properties.Resources.tani014;
                        break;
                }

                // TIME表示
                if ( RUNFLAG == true ) {
                    // Item 164 is shown only while running.
                    lblTime.Text = _task.MakeText( connectNo, 164, 0, 0 );
                }
                else {
                    lblTime.Text = "";
                }

                // 各ボタン
                debugNo = 5;
                //ON-LINE ボタン色
                if ( _task.OnlineStat == OnlineStatus._Online ) {
                    buttoncolor = Color.SkyBlue;
                }
                else {
                    buttoncolor = Color.Transparent;
                }
                btnOnlineOffline.BackColor = buttoncolor;

                // RUNボタン色
                if ( RUNFLAG == true ) {
                    buttoncolor = Color.SkyBlue;
                }
                else {
                    buttoncolor = Color.Transparent;
                }
                btnRUN.BackColor = buttoncolor;

                //パターン変更ラベルをクリックできるかを制御
                if ( RUNFLAG == true || BUSYFLAG == true || _task.OnlineStat == OnlineStatus._Offline ){
                    // The pattern label opens the pattern handling through lblPTN_Click, so it is
                    // clickable only when stopped, not BUSY and not offline. RefreshScreen also
                    // changes it when the online state changes.
                    lblPTN.Enabled = false;
                }
                else {
                    lblPTN.Enabled = true;
                }

                // ATボタン
                if ( ATFLAG == true ) {
                    // _bATBlink records that blinking has started. Blink(true) is thus called once
                    // when AT begins, not on every refresh, which would restart the blink.
                    if ( _task._bATBlink == false ) {
                        this.btnAT.Blink( true );

                        // When AT starts while HOLD is already on, HOLD's blink is stopped and
                        // started again so both buttons begin their cycles in the same call. The
                        // HOLD block below does the same for AT.
                        if ( _task.Mon3_StateFlag.BitONCheck( 16 ) == true ) {
                            // HOLDボタンBlinkリセット
                            this.btnHOLD.Blink( false );
                            this.btnHOLD.Blink( true );
                        }

                        _task._bATBlink = true;
                    }
                }
                else {
                    this.btnAT.Blink( false );
                    _task._bATBlink = false;
                }

                // HOLDボタン
                if ( _task.Mon3_StateFlag.BitONCheck( 16 ) == true ) {
                    // _task._bHOLDFlag latches the HOLD blink the same way _task._bATBlink latches
                    // AT. Both live on the task and are cleared in cmbEqName_SelectedIndexChanged,
                    // so selecting a unit restarts both blinks on the next update.
                    if ( _task._bHOLDFlag == false ) {
                        this.btnHOLD.Blink( true );

                        // ATボタン点滅リセット
                        if ( ATFLAG == true ) {
                            // ATボタンBlinkリセット
                            this.btnAT.Blink( false );
                            this.btnAT.Blink( true );
                        }

                        _task._bHOLDFlag = true;
                    }
                }
                else {
                    this.btnHOLD.Blink( false );
                    _task._bHOLDFlag = false;
                }

                // PTN/STEP分離表示
                debugNo = 6;
                // While running, the pattern and step come from key 165. When stopped, key 169 is
                // used if it is nonzero and key 63 otherwise; the step is 0 and lblSTEP is blank.
                // The panel code below parses lblSTEP only when running, where this block has just
                // filled it.
                if ( RUNFLAG == true ) {
                    sKey = Common.GetDicKey( 165, 0, 0 );
                    nData = _task.DataRD[sKey];
                    pattern = nData & 0x0F;
                    step = nData & 0xF0;
                    step = (int) _task.RollRight( step, 4 );  //STEP
                    lblPTN.Text = pattern.ToString();
                    lblSTEP.Text = step.ToString();
                    // _nEndPT keeps the pattern last seen running on the task.
                    _task._nEndPT = pattern;
                }
                else {
                    //PC運転モードでパターン切替ユーザ側運転はON以外の場合

                    // モニタ
                    if (_task.DataRD[Common.GetDicKey(169, 0, 0)] == 0){
                        sKey = Common.GetDicKey( 63, 0, 0 );    // パターン切替
                    }
                    else {
                        sKey = Common.GetDicKey(169, 0, 0); // ユーザ側パターン切替
                    }

                    pattern = _task.DataRD[sKey];
                    step = 0x00;
                    lblPTN.Text = pattern.ToString();
                    lblSTEP.Text = "";
                }

                debugNo = 7;
                // The graph limit labels show items 39 and 40, the same items GraphParameterSet
                // reads as 0x0027 and 0x0028. Here they are formatted by MakeText and are not
                // swapped when reversed.
                lblGrpMax.Text = _task.MakeText( connectNo, 39, 0, 0 );
                lblGrpMin.Text = _task.MakeText( connectNo, 40, 0, 0 );
                lblChartUnit.Text = lblPVTani.Text;

                // グラフパラメータ更新
                debugNo = 8;
                // The graph is redrawn on every update, using the pattern and step chosen above.
                this.GraphParameterSet( pattern, step, connectNo );

                // ランプ

                // TRS操作中
                debugNo = 9;
                // Lamps turn red (events, LP, TS) or sky blue (TRS, WAIT, MV) while their monitor
                // bit is set, and white otherwise.
                if ( _task.Mon3_StateFlag.BitONCheck( 128 ) == true ) {
                    this.lblSVHOLD.BackColor = Color.SkyBlue;
                }
                else {
                    this.lblSVHOLD.BackColor = Color.White;
                }

                // イベント１～６のラベル表示制御
                if ( _task.Mon1_StateFlag.BitONCheck( 4 ) == true ) {
                    // Mon1 values 4, 8, 16 and 32 colour lblEVT1 to lblEVT4 in that order, while
                    // MoziShow decides whether each lamp is visible.
                    lblEVT1.BackColor = Color.Red;
                }
                else {
                    lblEVT1.BackColor = Color.White;
                }

                if ( _task.Mon1_StateFlag.BitONCheck( 8 ) == true ) {
                    lblEVT2.BackColor = Color.Red;
                }
                else {
                    lblEVT2.BackColor = Color.White;
                }

                if ( _task.Mon1_StateFlag.BitONCheck( 16 ) == true ) {
                    lblEVT3.BackColor = Color.Red;
                }
                else {
                    lblEVT3.BackColor = Color.White;
                }

                if ( _task.Mon1_StateFlag.BitONCheck( 32 ) == true ) {
                    lblEVT4.BackColor = Color.Red;
                }
                else {
                    lblEVT4.BackColor = Color.White;
                }

                // LP表示
                debugNo=10;
                if (_task.Mon1_StateFlag.BitONCheck(64) == true)
                {
                    lblLP.BackColor = Color.Red;
                }
                else {
                    lblLP.BackColor = Color.White;
                }

                // WAIT表示
                debugNo=11;
                if (_task.Mon3_StateFlag.BitONCheck(32) == true)
                {
                    lblWAIT.BackColor = Color.SkyBlue;
                }
                else {
                    lblWAIT.BackColor = Color.White;
                }

                // MV1/2のラベル表示制御
                debugNo = 12;
                // Mon1 values 1 and 2 light the MV1 and MV2 labels.
                if ( _task.Mon1_StateFlag.BitONCheck( 1 ) == true ) {
                    lblMV1L.BackColor = Color.SkyBlue;
                }
                else {
                    lblMV1L.BackColor = Color.White;
                }

                if ( _task.Mon1_StateFlag.BitONCheck( 2 ) == true ) {
                    lblMV2L.BackColor = Color.SkyBlue;
                }
                else {
                    lblMV2L.BackColor = Color.White;
                }

                // TS1～8のラベル表示制御
                debugNo = 13;
                // TS lamps are recoloured only when A1Flag bit 2048 shows them. Mon2 values 1 to
                // 128, in doubling order, map to TS1 to TS8.
                if ( _task.A1Flag.BitONCheck( 2048 ) == true ) {
                    if ( _task.Mon2_StateFlag.BitONCheck( 1 ) == true ) {
                        lblTS1.BackColor = Color.Red;
                    }
                    else {
                        lblTS1.BackColor = Color.White;
                    }

                    if ( _task.Mon2_StateFlag.BitONCheck( 2 ) == true ) {
                        lblTS2.BackColor = Color.Red;
                    }
                    else {
                        lblTS2.BackColor = Color.White;
                    }

                    if ( _task.Mon2_StateFlag.BitONCheck( 4 ) == true ) {
                        lblTS3.BackColor = Color.Red;
                    }
                    else {
                        lblTS3.BackColor = Color.White;
                    }

                    if ( _task.Mon2_StateFlag.BitONCheck( 8 ) == true ) {
                        lblTS4.BackColor = Color.Red;
                    }
                    else {
                        lblTS4.BackColor = Color.White;
                    }

                    if ( _task.Mon2_StateFlag.BitONCheck( 16 ) == true ) {
                        lblTS5.BackColor = Color.Red;
                    }
                    else {
                        lblTS5.BackColor = Color.White;
                    }

                    if ( _task.Mon2_StateFlag.BitONCheck( 32 ) == true ) {
                        lblTS6.BackColor = Color.Red;
                    }
                    else {
                        lblTS6.BackColor = Color.White;
                    }

                    if ( _task.Mon2_StateFlag.BitONCheck( 64 ) == true ) {
                        lblTS7.BackColor = Color.Red;
                    }
                    else {
                        lblTS7.BackColor = Color.White;
                    }

                    if ( _task.Mon2_StateFlag.BitONCheck( 128 ) == true ) {
                        lblTS8.BackColor = Color.Red;
                    }
                    else {
                        lblTS8.BackColor = Color.White;
                    }
                }

                // MV1/2のプログレスバー表示制御
                debugNo = 14;

                nkey = 161;
                sKey = Common.GetDicKey( nkey, 0, 0 );    // MV1
                // The bar works in raw units. In the limiter layout a reading of 500 becomes 550
                // of 1100, half the bar, just as 500 of 1000 is half the bar without it.
                nData = _task.DataRD[sKey];
                //MV１上限下限リミッタ有効/無効が有効であるか
                if ( _task.A2Flag.BitOFFCheck( 8 ) == true && _task.A2Flag.BitONCheck( 16 ) == true ) {
                    nData = (short) ( nData + 50 );       // バー的にMin−５％を0％位置にしているため
                    prgMV1.Minimum = 0;
                    prgMV1.Maximum = 1100;
                }
                else {
                    prgMV1.Minimum = 0;
                    prgMV1.Maximum = 1000;
                }

                // Values are shown while running or BUSY. An empty reading puts the bar at its
                // minimum while the label still shows MakeText's result, and readings below the
                // minimum are raised to it.
                if ( RUNFLAG == true || BUSYFLAG == true ) {
                    lblMV1V.Text = _task.MakeText( connectNo, nkey, 0, 0 );
                    if ( _task.DataEmpty[sKey] == true ) {
                        prgMV1.Value = prgMV1.Minimum;
                    }
                    else {
                        prgMV1.Value = Math.Max( prgMV1.Minimum, nData );
                    }
                }
                else {
                    lblMV1V.Text = "";
                    prgMV1.Value = prgMV1.Minimum;      //RUN&BUSYじゃないなら0%と一緒
                }

                nkey = 162;
                sKey = Common.GetDicKey( nkey, 0, 0 );    // MV2
                // MV2 goes through the same steps, using A2Flag bits 32 and 64 and item 162.
                nData = _task.DataRD[sKey];

                // MV2上限下限リミッタ有効/無効が有効であるか
                if ( _task.A2Flag.BitOFFCheck( 32 ) == true && _task.A2Flag.BitONCheck( 64 ) == true ) {

                    nData = (short) ( nData + 50 );
                    prgMV2.Minimum = 0;
                    prgMV2.Maximum = 1100;
                }
                else {

                    prgMV2.Minimum = 0;
                    prgMV2.Maximum = 1000;
                }

                if ( RUNFLAG == true || BUSYFLAG == true ) {
                    lblMV2V.Text = _task.MakeText( connectNo, nkey, 0, 0 );
                    if ( _task.DataEmpty[sKey] == true ) {
                        prgMV2.Value = prgMV1.Minimum;
                    }
                    else {
                        prgMV2.Value = Math.Max( prgMV1.Minimum, nData );
                    }
                }
                else {
                    lblMV2V.Text = "";
                    prgMV2.Value = prgMV1.Minimum;
                }

                // PATTERN LINK エリア表示
                debugNo = 15;
                // The task builds the pattern link text for the pattern chosen above.
                lblPatternLinkV.Text = _task.GetPTNLinkString( connectNo, pattern );

                // 各グループエリア情報
                debugNo = 16;
                // Both start as null so that case 0 can test sUnit even when the time unit value
                // is neither 0 nor 1, in which case the switch there assigns nothing.
                sTitle = null;
                sUnit = null;

                if ( RUNFLAG == true ) {

                    // ボタン状態
                    this.btnPID.Visible = true;
                    this.btnEVT.Visible = true;
                    this.btnOUT.Visible = true;
                    if ( _task.A1Flag.BitONCheck( 2048 ) == true ) {
                        this.btnTS.Visible = true;
                    }
                    else {
                        this.btnTS.Visible = false;
                    }
                    this.btnWAIT.Visible = true;

                    // Each case highlights its own button in sky blue and shows its group. If
                    // btnTIME was hidden, all six buttons are made visible again; this happens on
                    // the first running update after a stopped one, or after case 6.
                    switch ( displayFlag ) {
                        case 0:
                            // Gr
                            this.grbTime.Visible = true;
                            this.grbPID.Visible = false;
                            this.grbEVT.Visible = false;
                            this.grbOUT.Visible = false;
                            this.grbWAIT.Visible = false;
                            this.grbTS.Visible = false;

                            btnTIME.BackColor = Color.SkyBlue;
                            btnPID.BackColor = Color.Transparent;
                            btnEVT.BackColor = Color.Transparent;
                            btnOUT.BackColor = Color.Transparent;
                            btnWAIT.BackColor = Color.Transparent;
                            btnTS.BackColor = Color.Transparent;

                            if ( this.btnTIME.Visible == false ) {
                                this.btnTIME.Visible = true;
                                this.btnPID.Visible = true;
                                this.btnEVT.Visible = true;
                                this.btnOUT.Visible = true;
                                this.btnTS.Visible = true;
                                this.btnWAIT.Visible = true;
                            }

                            // タイトル取得
                            sTitle = "TIME";
                            // The group title becomes TIME followed by the unit in brackets, for
                            // example "TIME [x]" when the unit text is "x". The title is assigned
                            // only when it differs from the current text.
                            sKey = Common.GetDicKey( 0x0035, 0, 0 );    // TIME単位

                            switch ( _task.DataRD[sKey] ) {
                                case 0: //分
                                    sUnit = MISAFEN.Properties.Resources.tani013;
                                    break;
                                case 1: //秒
                                    sUnit = MISAFEN.Properties.Resources.tani014;
                                    break;
                            }

                            // タイトル文字列編集
                            if ( string.IsNullOrEmpty( sUnit ) == false ) {
                                sTitle = string.Format( "{0} [{1}]", sTitle, sUnit );
                            }

                            // タイトルを更新
                            if ( this.grbTime.Text != sTitle ) {
                                this.grbTime.Text = sTitle;
                            }

                            // 各ステップ実施時間の表示
                            this.lblTimeST0.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x00 );
                            this.lblTimeST1.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x01 );
                            this.lblTimeST2.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x02 );
                            this.lblTimeST3.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x03 );
                            this.lblTimeST4.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x04 );
                            this.lblTimeST5.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x05 );
                            this.lblTimeST6.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x06 );
                            this.lblTimeST7.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x07 );
                            this.lblTimeST8.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x08 );
                            this.lblTimeST9.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x09 );
                            this.lblTimeST10.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x0A );
                            this.lblTimeST11.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x0B );
                            this.lblTimeST12.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x0C );
                            this.lblTimeST13.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x0D );
                            this.lblTimeST14.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x0E );
                            this.lblTimeST15.Text = _task.MakeText( connectNo, 128, int.Parse( this.lblPTN.Text ), 0x0F );

                            break;

                        case 1:
                            // PID
                            this.grbPID.Visible = true;
                            this.grbEVT.Visible = false;
                            this.grbOUT.Visible = false;
                            this.grbWAIT.Visible = false;
                            this.grbTS.Visible = false;

                            btnTIME.BackColor = Color.Transparent;
                            btnPID.BackColor = Color.SkyBlue;
                            btnEVT.BackColor = Color.Transparent;
                            btnOUT.BackColor = Color.Transparent;
                            btnWAIT.BackColor = Color.Transparent;
                            btnTS.BackColor = Color.Transparent;

                            if ( this.btnTIME.Visible == false ) {
                                this.btnTIME.Visible = true;
                                this.btnPID.Visible = true;
                                this.btnEVT.Visible = true;
                                this.btnOUT.Visible = true;
                                this.btnTS.Visible = true;
                                this.btnWAIT.Visible = true;
                            }

                            // タイトル取得
                            sTitle = "P";
                            // Each PID column title is its letter plus the unit from MakeUnit when
                            // that unit is not empty; with an empty unit the title stays bare,
                            // such as "P".
                            sUnit = _task.MakeUnit( 0x008D );   // P単位

                            // タイトル文字列編集
                            if ( string.IsNullOrEmpty( sUnit ) == false ) {
                                sTitle = string.Format( "{0} [{1}]", sTitle, sUnit );
                            }
                            this.lblPidPName.Text = sTitle;

                            // タイトル取得
                            sTitle = "I";
                            sUnit = _task.MakeUnit( 0x008E );   // I単位

                            // タイトル文字列編集
                            if ( string.IsNullOrEmpty( sUnit ) == false ) {
                                sTitle = string.Format( "{0} [{1}]", sTitle, sUnit );
                            }
                            this.lblPidIName.Text = sTitle;

                            // タイトル取得
                            sTitle = "D";
                            sUnit = _task.MakeUnit( 0x008F );   // D単位

                            // タイトル文字列編集
                            if ( string.IsNullOrEmpty( sUnit ) == false ) {
                                sTitle = string.Format( "{0} [{1}]", sTitle, sUnit );
                            }
                            this.lblPidDName.Text = sTitle;

                            // タイトル取得
                            sTitle = "ARW";
                            sUnit = _task.MakeUnit( 0x0090 );   // ARW単位

                            // タイトル文字列編集
                            if ( string.IsNullOrEmpty( sUnit ) == false ) {
                                sTitle = string.Format( "{0} [{1}]", sTitle, sUnit );
                            }
                            this.lblPidARWName.Text = sTitle;

                            // タイトル取得
                            sTitle = "PB";
                            sUnit = _task.MakeUnit( 0x0091 );   // PB単位

                            // タイトル文字列編集
                            if ( string.IsNullOrEmpty( sUnit ) == false ) {
                                sTitle = string.Format( "{0} [{1}]", sTitle, sUnit );
                            }
                            this.lblPidPbName.Text = sTitle;

                            // PID参照ステップ番号を更新
                            this.lblPidNo.Text = _task.MakeText( connectNo, 129, int.Parse( this.lblPTN.Text ), int.Parse( this.lblSTEP.Text ) );
                            // The PID number for this pattern and step (item 129) is shown, then
                            // parsed back to an int to index items 141 to 145. MakeText must
                            // therefore return plain digits for this key, or int.Parse throws and
                            // the catch reports stage 16.
                            int refNo = int.Parse( this.lblPidNo.Text );

                            // PID各設定表示
                            this.lblPidP.Text = _task.MakeText( connectNo, 141, refNo, 0x00 );
                            this.lblPidI.Text = _task.MakeText( connectNo, 142, refNo, 0x00 );
                            this.lblPidD.Text = _task.MakeText( connectNo, 143, refNo, 0x00 );
                            this.lblPidARW.Text = _task.MakeText( connectNo, 144, refNo, 0x00 );

                            //Pb表示/非表示
                            if ( _task.A1Flag.BitONCheck( 256 ) == true ) {
                                // PB appears only with A1Flag bit 256, the same bit that shows
                                // MV2.
                                this.lblPidPb.Visible = true;
                                this.lblPidPbName.Visible = true;
                                this.lblPidPb.Text = _task.MakeText( connectNo, 145, refNo, 0x00 );
                            }
                            else {
                                this.lblPidPb.Visible = false;
                                this.lblPidPbName.Visible = false;
                            }
                            break;

                        case 2:
                            // EVT
                            this.grbPID.Visible = false;
                            this.grbEVT.Visible = true;
                            this.grbOUT.Visible = false;
                            this.grbWAIT.Visible = false;
                            this.grbTS.Visible = false;

                            btnTIME.BackColor = Color.Transparent;
                            btnPID.BackColor = Color.Transparent;
                            btnEVT.BackColor = Color.SkyBlue;
                            btnOUT.BackColor = Color.Transparent;
                            btnTS.BackColor = Color.Transparent;
                            btnWAIT.BackColor = Color.Transparent;

                            if ( this.btnTIME.Visible == false ) {
                                this.btnTIME.Visible = true;
                                this.btnPID.Visible = true;
                                this.btnEVT.Visible = true;
                                this.btnOUT.Visible = true;
                                this.btnTS.Visible = true;
                                this.btnWAIT.Visible = true;
                            }

                            // タイトル取得
                            sTitle = "EVT";
                            sUnit = _task.MakeUnit( 0x0093 );   // EVT単位

                            // タイトル文字列編集
                            if ( string.IsNullOrEmpty( sUnit ) == false ) {
                                sTitle = string.Format( "{0} [{1}]", sTitle, sUnit );
                            }

                            // タイトルを更新
                            if ( this.grbEVT.Text != sTitle ) {
                                this.grbEVT.Text = sTitle;
                            }

                            // EVT参照ステップ番号を更新
                            this.lblAlmNo.Text = _task.MakeText( connectNo, 139, int.Parse( this.lblPTN.Text ), int.Parse( this.lblSTEP.Text ) );
                            // Item 139 gives the alarm number that indexes items 147 to 150 for
                            // the four rows. Items 17 to 20 for the AH boxes are read without it.
                            refNo = int.Parse( this.lblAlmNo.Text );

                            // ここでEVT各設定表示
                            bool bVisible = false;
                            // A row is shown only when its A1Flag bit is on and its type item is
                            // not 0, 13, 14 or 15. The four rows use bits 1, 2, 4 and 8 and types
                            // 0x004B, 0x004C, 0x000F and 0x0010, in the same order as the event
                            // lamps. bVisible is reset before each row so no row inherits
                            // another's state.
                            if ( _task.A1Flag.BitOFFCheck( 0x0001 ) == false ) {
                                if ( _task.DataRD[Common.GetDicKey( 0x004B, 0, 0 )] != 0 && _task.DataRD[Common.GetDicKey( 0x004B, 0, 0 )] != 13 && _task.DataRD[Common.GetDicKey( 0x004B, 0, 0 )] != 14 && _task.DataRD[Common.GetDicKey( 0x004B, 0, 0 )] != 15 )
                                {
                                    bVisible = true;
                                    this.lblAlmA1.Text = _task.MakeText( connectNo, 147, refNo, 0x00 );
                                    this.lblAlmAH1.Text = _task.MakeText( connectNo, 17, 0, 0 );
                                }
                            }
                            this.lblAlmA1.Visible = bVisible;
                            this.lblAlmAH1.Visible = bVisible;
                            this.lblAlmA1Name.Visible = bVisible;
                            this.lblAlmAH1N.Visible = bVisible;

                            bVisible = false;
                            if ( _task.A1Flag.BitOFFCheck( 0x0002 ) == false ) {

                                if ( _task.DataRD[Common.GetDicKey( 0x004C, 0, 0 )] != 0 && _task.DataRD[Common.GetDicKey( 0x004C, 0, 0 )] != 13 && _task.DataRD[Common.GetDicKey( 0x004C, 0, 0 )] != 14 && _task.DataRD[Common.GetDicKey( 0x004C, 0, 0 )] != 15 )
                                {
                                    bVisible = true;
                                    this.lblAlmA2.Text = _task.MakeText( connectNo, 148, refNo, 0x00 );
                                    this.lblAlmAH2.Text = _task.MakeText( connectNo, 18, 0, 0 );
                                }
                            }
                            this.lblAlmA2.Visible = bVisible;
                            this.lblAlmAH2.Visible = bVisible;
                            this.lblAlmA2Name.Visible = bVisible;
                            this.lblAlmAH2N.Visible = bVisible;

                            bVisible = false;
                            if ( _task.A1Flag.BitOFFCheck( 0x0004 ) == false ) {
                                if ( _task.DataRD[Common.GetDicKey( 0x000F, 0, 0 )] != 0 && _task.DataRD[Common.GetDicKey( 0x000F, 0, 0 )] != 13 && _task.DataRD[Common.GetDicKey( 0x000F, 0, 0 )] != 14 && _task.DataRD[Common.GetDicKey( 0x000F, 0, 0 )] != 15 )
                                {
                                    bVisible = true;
                                    this.lblAlmA3.Text = _task.MakeText( connectNo, 149, refNo, 0x00 );
                                    this.lblAlmAH3.Text = _task.MakeText( connectNo, 19, 0, 0 );
                                }
                            }
                            this.lblAlmA3.Visible = bVisible;
                            this.lblAlmAH3.Visible = bVisible;
                            this.lblAlmA3Name.Visible = bVisible;
                            this.lblAlmAH3N.Visible = bVisible;

                            bVisible = false;
                            if ( _task.A1Flag.BitOFFCheck( 0x0008 ) == false ) {
                                if ( _task.DataRD[Common.GetDicKey( 0x0010, 0, 0 )] != 0 && _task.DataRD[Common.GetDicKey( 0x0010, 0, 0 )] != 13 && _task.DataRD[Common.GetDicKey( 0x0010, 0, 0 )] != 14 && _task.DataRD[Common.GetDicKey( 0x0010, 0, 0 )] != 15 )
                                {
                                    bVisible = true;
                                    this.lblAlmA4.Text = _task.MakeText( connectNo, 150, refNo, 0x00 );
                                    this.lblAlmAH4.Text = _task.MakeText( connectNo, 20, 0, 0 );
                                }
                            }
                            this.lblAlmA4.Visible = bVisible;
                            this.lblAlmAH4.Visible = bVisible;
                            this.lblAlmA4Name.Visible = bVisible;
                            this.lblAlmAH4N.Visible = bVisible;
                            break;

                        case 3:
                            // OUT
                            this.grbPID.Visible = false;
                            this.grbEVT.Visible = false;
                            this.grbOUT.Visible = true;
                            this.grbWAIT.Visible = false;
                            this.grbTS.Visible = false;

                            btnTIME.BackColor = Color.Transparent;
                            btnPID.BackColor = Color.Transparent;
                            btnEVT.BackColor = Color.Transparent;
                            btnOUT.BackColor = Color.SkyBlue;
                            btnWAIT.BackColor = Color.Transparent;
                            btnTS.BackColor = Color.Transparent;

                            if ( this.btnTIME.Visible == false ) {
                                this.btnTIME.Visible = true;
                                this.btnPID.Visible = true;
                                this.btnEVT.Visible = true;
                                this.btnOUT.Visible = true;
                                this.btnTS.Visible = true;
                                this.btnWAIT.Visible = true;
                            }

                            // タイトル取得
                            sTitle = "OLH";
                            sUnit = _task.MakeUnit( 0x0097 );   // OLH単位

                            // タイトル文字列編集
                            if ( string.IsNullOrEmpty( sUnit ) == false ) {
                                sTitle = string.Format( "{0} [{1}]", sTitle, sUnit );
                            }
                            this.lblOutOLHName.Text = sTitle;

                            // タイトル取得
                            sTitle = "OLL";
                            sUnit = _task.MakeUnit( 0x0098 );   // OLL単位

                            // タイトル文字列編集
                            if ( string.IsNullOrEmpty( sUnit ) == false ) {
                                sTitle = string.Format( "{0} [{1}]", sTitle, sUnit );
                            }
                            this.lblOutOLLName.Text = sTitle;

                            // タイトル取得
                            sTitle = "ORAT";
                            sUnit = _task.MakeUnit( 0x009B );   // ORAT単位

                            // タイトル文字列編集
                            if ( string.IsNullOrEmpty( sUnit ) == false ) {
                                sTitle = string.Format( "{0} [{1}]", sTitle, sUnit );
                            }
                            this.lblOutORATName.Text = sTitle;

                            // タイトル取得
                            sTitle = "OLHB";
                            sUnit = _task.MakeUnit( 0x0099 );   // OLHB単位

                            // タイトル文字列編集
                            if ( string.IsNullOrEmpty( sUnit ) == false ) {
                                sTitle = string.Format( "{0} [{1}]", sTitle, sUnit );
                            }
                            this.lblOutOLHBName.Text = sTitle;

                            // タイトル取得
                            sTitle = "OLLB";
                            sUnit = _task.MakeUnit( 0x009A );   // OLLB単位

                            // タイトル文字列編集
                            if ( string.IsNullOrEmpty( sUnit ) == false ) {
                                sTitle = string.Format( "{0} [{1}]", sTitle, sUnit );
                            }
                            this.lblOutOLLBName.Text = sTitle;

                            // OUT参照ステップ番号を更新
                            this.lblOUTNo.Text = _task.MakeText( connectNo, 140, int.Parse( this.lblPTN.Text ), int.Parse( this.lblSTEP.Text ) );
                            // Item 140 gives the OUT number that indexes items 151, 152 and 155,
                            // plus items 153 and 154 when A1Flag bit 256 is on. One flag then sets
                            // the visibility of those two boxes and their titles.
                            refNo = int.Parse( this.lblOUTNo.Text );

                            // OUT各設定表示
                            this.lblOutOLH.Text = _task.MakeText( connectNo, 151, refNo, 0x00 );
                            this.lblOutOLL.Text = _task.MakeText( connectNo, 152, refNo, 0x00 );
                            this.lblOutORAT.Text = _task.MakeText( connectNo, 155, refNo, 0x00 );
                            if ( _task.A1Flag.BitONCheck( 256 ) == true ) {
                                bVisible = true;
                                this.lblOutOLHB.Text = _task.MakeText( connectNo, 153, refNo, 0x00 );
                                this.lblOutOLLB.Text = _task.MakeText( connectNo, 154, refNo, 0x00 );
                            }
                            else {
                                bVisible = false;
                            }
                            this.lblOutOLHB.Visible = bVisible;
                            this.lblOutOLLB.Visible = bVisible;
                            this.lblOutOLHBName.Visible = bVisible;
                            this.lblOutOLLBName.Visible = bVisible;
                            break;

                        case 4:
                            // WAIT
                            this.grbPID.Visible = false;
                            this.grbEVT.Visible = false;
                            this.grbOUT.Visible = false;
                            this.grbWAIT.Visible = true;
                            this.grbTS.Visible = false;

                            btnTIME.BackColor = Color.Transparent;
                            btnPID.BackColor = Color.Transparent;
                            btnEVT.BackColor = Color.Transparent;
                            btnOUT.BackColor = Color.Transparent;
                            btnWAIT.BackColor = Color.SkyBlue;
                            btnTS.BackColor = Color.Transparent;

                            if ( this.btnTIME.Visible == false ) {
                                this.btnTIME.Visible = true;
                                this.btnPID.Visible = true;
                                this.btnEVT.Visible = true;
                                this.btnOUT.Visible = true;
                                this.btnTS.Visible = true;
                                this.btnWAIT.Visible = true;
                            }

                            // タイトル取得
                            sTitle = "WAIT";
                            sUnit = _task.MakeUnit( 0x0092 );   // WAIT単位

                            // タイトル文字列編集
                            if ( string.IsNullOrEmpty( sUnit ) == false ) {
                                sTitle = string.Format( "{0} [{1}]", sTitle, sUnit );
                            }
                            this.lblWaitWAITName.Text = sTitle;

                            //WAIT参照ステップ番号を更新
                            this.lblWaitNo.Text = _task.MakeText( connectNo, 138, int.Parse( this.lblPTN.Text ), int.Parse( this.lblSTEP.Text ) );
                            // Item 138 gives the WAIT number, which indexes item 146.
                            refNo = int.Parse( this.lblWaitNo.Text );

                            // WAIT各設定表示
                            this.lblWaitWAIT.Text = _task.MakeText( connectNo, 146, refNo, 0x00 );
                            break;

                        case 5:
                            // Time Signal
                            this.grbPID.Visible = false;
                            this.grbEVT.Visible = false;
                            this.grbOUT.Visible = false;
                            this.grbWAIT.Visible = false;
                            // Even when this panel is selected, the TS group itself appears only
                            // with A1Flag bit 2048.
                            if ( _task.A1Flag.BitONCheck( 2048 ) == true ) {
                                this.grbTS.Visible = true;
                            }
                            else {
                                this.grbTS.Visible = false;
                            }

                            btnTIME.BackColor = Color.Transparent;
                            btnPID.BackColor = Color.Transparent;
                            btnEVT.BackColor = Color.Transparent;
                            btnOUT.BackColor = Color.Transparent;
                            btnWAIT.BackColor = Color.Transparent;
                            btnTS.BackColor = Color.SkyBlue;

                            if ( this.btnTIME.Visible == false ) {
                                this.btnTIME.Visible = true;
                                this.btnPID.Visible = true;
                                this.btnEVT.Visible = true;
                                this.btnOUT.Visible = true;
                                this.btnTS.Visible = true;
                                this.btnWAIT.Visible = true;
                            }

                            // タイトル取得
                            sTitle = "TS";
                            // The TS title reuses the time unit already written to lblTimeTani
                            // earlier in this call.
                            sUnit = lblTimeTani.Text;

                            // タイトル文字列編集
                            if ( string.IsNullOrEmpty( sUnit ) == false ) {
                                sTitle = string.Format( "{0} [{1}]", sTitle, sUnit );
                            }

                            // タイトルを更新
                            if ( this.grbTS.Text != sTitle ) {
                                this.grbTS.Text = sTitle;
                            }

                            // TS1
                            this.lblTS1No.Text = _task.MakeText( connectNo, 130, int.Parse( this.lblPTN.Text ), int.Parse( this.lblSTEP.Text ) );
                            // Items 130 to 137 give the numbers for TS1 to TS8. Each number then
                            // indexes item 156 for the OFF box and item 157 for the ON box.
                            refNo = int.Parse( this.lblTS1No.Text );

                            this.lblTS1OFF.Text = _task.MakeText( connectNo, 156, refNo, 0x00 );
                            this.lblTS1ON.Text = _task.MakeText( connectNo, 157, refNo, 0x00 );

                            // TS2
                            this.lblTS2No.Text = _task.MakeText( connectNo, 131, int.Parse( this.lblPTN.Text ), int.Parse( this.lblSTEP.Text ) );
                            refNo = int.Parse( this.lblTS2No.Text );

                            this.lblTS2OFF.Text = _task.MakeText( connectNo, 156, refNo, 0x00 );
                            this.lblTS2ON.Text = _task.MakeText( connectNo, 157, refNo, 0x00 );

                            // TS3
                            this.lblTS3No.Text = _task.MakeText( connectNo, 132, int.Parse( this.lblPTN.Text ), int.Parse( this.lblSTEP.Text ) );
                            refNo = int.Parse( this.lblTS3No.Text );

                            this.lblTS3OFF.Text = _task.MakeText( connectNo, 156, refNo, 0x00 );
                            this.lblTS3ON.Text = _task.MakeText( connectNo, 157, refNo, 0x00 );

                            // TS4
                            this.lblTS4No.Text = _task.MakeText( connectNo, 133, int.Parse( this.lblPTN.Text ), int.Parse( this.lblSTEP.Text ) );
                            refNo = int.Parse( this.lblTS4No.Text );

                            this.lblTS4OFF.Text = _task.MakeText( connectNo, 156, refNo, 0x00 );
                            this.lblTS4ON.Text = _task.MakeText( connectNo, 157, refNo, 0x00 );

                            // TS5
                            this.lblTS5No.Text = _task.MakeText( connectNo, 134, int.Parse( this.lblPTN.Text ), int.Parse( this.lblSTEP.Text ) );
                            refNo = int.Parse( this.lblTS5No.Text );

                            this.lblTS5OFF.Text = _task.MakeText( connectNo, 156, refNo, 0x00 );
                            this.lblTS5ON.Text = _task.MakeText( connectNo, 157, refNo, 0x00 );

                            // TS6
                            this.lblTS6No.Text = _task.MakeText( connectNo, 135, int.Parse( this.lblPTN.Text ), int.Parse( this.lblSTEP.Text ) );
                            refNo = int.Parse( this.lblTS6No.Text );

                            this.lblTS6OFF.Text = _task.MakeText( connectNo, 156, refNo, 0x00 );
                            this.lblTS6ON.Text = _task.MakeText( connectNo, 157, refNo, 0x00 );

                            // TS7
                            this.lblTS7No.Text = _task.MakeText( connectNo, 136, int.Parse( this.lblPTN.Text ), int.Parse( this.lblSTEP.Text ) );
                            refNo = int.Parse( this.lblTS7No.Text );

                            this.lblTS7OFF.Text = _task.MakeText( connectNo, 156, refNo, 0x00 );
                            this.lblTS7ON.Text = _task.MakeText( connectNo, 157, refNo, 0x00 );

                            // TS8
                            this.lblTS8No.Text = _task.MakeText( connectNo, 137, int.Parse( this.lblPTN.Text ), int.Parse( this.lblSTEP.Text ) );
                            refNo = int.Parse( this.lblTS8No.Text );

                            this.lblTS8OFF.Text = _task.MakeText( connectNo, 156, refNo, 0x00 );
                            this.lblTS8ON.Text = _task.MakeText( connectNo, 157, refNo, 0x00 );
                            break;

                        case 6:
                            // NULL
                            this.grbTime.Visible = false;
                            this.grbPID.Visible = false;
                            this.grbEVT.Visible = false;
                            this.grbOUT.Visible = false;
                            this.grbWAIT.Visible = false;
                            this.grbTS.Visible = false;

                            btnTIME.BackColor = Color.Transparent;
                            btnPID.BackColor = Color.Transparent;
                            btnEVT.BackColor = Color.Transparent;
                            btnOUT.BackColor = Color.Transparent;
                            btnWAIT.BackColor = Color.Transparent;
                            btnTS.BackColor = Color.Transparent;

                            btnTIME.Visible = false;
                            btnPID.Visible = false;
                            btnEVT.Visible = false;
                            btnOUT.Visible = false;
                            btnTS.Visible = false;
                            btnWAIT.Visible = false;
                            break;
                    }
                }
                else {
                    // RUN中でなければ、表示切替ボタンと各グループを非表示にする
                    btnTIME.BackColor = Color.Transparent;
                    btnPID.BackColor = Color.Transparent;
                    btnEVT.BackColor = Color.Transparent;
                    btnOUT.BackColor = Color.Transparent;
                    btnWAIT.BackColor = Color.Transparent;
                    btnTS.BackColor = Color.Transparent;

                    this.grbTime.Visible = false;
                    this.grbPID.Visible = false;
                    this.grbEVT.Visible = false;
                    this.grbOUT.Visible = false;
                    this.grbWAIT.Visible = false;
                    this.grbTS.Visible = false;

                    this.btnTIME.Visible = false;
                    this.btnPID.Visible = false;
                    this.btnEVT.Visible = false;
                    this.btnOUT.Visible = false;
                    this.btnTS.Visible = false;
                    this.btnWAIT.Visible = false;

                    if ( _task.RDFStat == ERDFs._PCA1File ) {
                        displayFlag = 0;
                    }
                    else {
                        displayFlag = 6;
                    }

                }

                // MV入力欄の表示
                debugNo = 17;
                // The MV entry appears only while BUSY (Mon3 bit 2) and MainDispEnable are both
                // set. label2 shows setChange/manualSetDuring/mvBranchNo/debugNo for tracing.
                if ( BUSYFLAG == true && _task.MainDispEnable == true ) {
                    debugNo = 18;
                    this.label2.Text = _task.setChange + "/" + _task.manualSetDuring + "/" + mvBranchNo + "/" + debugNo;
                    this.numMV.Visible = true;

                    // The MV box is refreshed from the controller only when setChange is 0,
                    // meaning no edit is in progress. mvRead is item 12, the same item
                    // timer2s_Tick writes as 0x000C.
                    if (_task.setChange == 0 && _task.MainDispEnable == true)
                    {
                            debugNo = 19;
                            decimal mvRead;
                            if (decimal.TryParse(_task.MakeText(connectNo, 12, 0, 0), out mvRead) == true && mvRead != numMV.Value && _task.setChange != 1)
                            {
                                debugNo = 20;
                                // setChange becomes 3 before the assignment because changing
                                // numMV.Value raises numMV_ValueChanged_1. That handler sees 3,
                                // sets setChange back to 0 and returns without starting a write.
                                _task.setChange = 3;
                                // The reading is clamped to numMV's designer range of -105 to 105
                                // in steps of 0.1, so a reading of 110 shows 105. When the reading
                                // already equals the box, no assignment is made and no event is
                                // raised.
                                if (mvRead > numMV.Maximum)
                                {
                                    numMV.Value = numMV.Maximum;
                                }
                                else if (mvRead < numMV.Minimum)
                                {
                                    numMV.Value = numMV.Minimum;
                                }
                                else
                                {
                                    numMV.Value = mvRead;
                                }
                                debugNo = 21;
                            }
                     }
                }
                else
                {
                    // Outside BUSY the box is hidden but keeps its last value.
                    numMV.Visible = false;
                }

             }
                catch (Exception ex) {
                // The caption combines the method name with the class tag. debugNo is appended
                // directly after the message text, so a failure in section 6 ends its message with
                // 6.
                MessageBox.Show( ex.Message + debugNo, MethodBase.GetCurrentMethod().Name + " [tabSingleChannel]" );
            }
        }

        #region "各コントロールのイベント"

        /// <summary>
        /// 号機セレクトボックス変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbEqName_SelectedIndexChanged( object sender, EventArgs e ) {
            // A SelectedIndex of -1, as after Items.Clear in EqNameUpdate, gives 0 here and is
            // ignored.
            int nNo = cmbEqName.SelectedIndex + 1;

            if ( nNo < 1 ) {
                return;
            }
            //スタート号機番号設定(各アサイン号機共通)
            //ONLINE設定の開始号機番号設定
            _task._bATBlink = false;
            // The AT and HOLD blink latches are cleared before the same-unit check, so even
            // reselecting the current unit makes StatusShow start those blinks anew.
            _task._bHOLDFlag = false;


            if ( _task.OCK.ConnectNo == nNo ) {
                return;
            }
            //新しく選択された号機をメイン画面に表示
            _task.OCK.MainSelectEqNo = nNo;

            // 定時通信を止め、選択された号機を接続号機にする
            bool bOnline = _task.OnlineStat == OnlineStatus._Online;
            // bOnline is captured before regular reading stops, so it reflects the state the user
            // was in. Regular reads stop before ConnectNo changes and restart at the end only if
            // the task is still online.
            _task.ThreadRegularReadingEnd();
            _task.OCK.ConnectNo = _task.OCK.MainSelectEqNo;

            if ( _task.ReadStat == false || bOnline ) {

                // Only a unit for which ConnectChk returns 2 is read, while online or while no
                // data has been read yet.
                bool bAnswer = _task.Sendcomm.ConnectChk( nNo ) == 2;
                if ( bAnswer ) {

                    //選択号機の読込み開始
                    _task.ThreadReadStart( nNo, _task.GetItemList( EListType._OnlineRD, 0 ), true );
                    // The read runs on its own thread. This loop polls its state every 100 ms and
                    // pumps the message queue with Application.DoEvents so the window keeps
                    // repainting. Other UI events, including this handler, can run inside the
                    // loop.
                    while ( _task.ThreadReadState == EThreadState.Processing ) {
                        Thread.Sleep( 100 );
                        Application.DoEvents();
                    }
                }
                // An aborted read, or online a unit that does not answer, is cancelled and marked
                // as having no data file. A finished read marks the data as read from the
                // controller.
                if ( ( bAnswer && _task.ThreadReadState == EThreadState.Abort ) || ( !bAnswer && bOnline ) ) {
                    _task.ReadCancel( nNo, EListType._OnlineRD );
                    _task.ReadStat = false;
                    _task.RDFStat = ERDFs._NoneFile;
                }
                else if ( bAnswer ) {
                    _task.ReadStat = true;
                    _task.RDFStat = ERDFs._PCA1File;
                }
            }

            //定時通信再開
            if ( _task.OnlineStat == OnlineStatus._Online ) {
                _task.ThreadRegularReadingStart();
            }
            return;
        }

        /// <summary>
        /// RUNボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRUN_Click_1(object sender, EventArgs e) {

            // Every operation button passes the currently connected unit number, not the combo box
            // index, to the matching TaskMgr method.
            _task.RUNButtonProc( _task.OCK.ConnectNo );
        }

        /// <summary>
        /// STOPボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSTOP_Click_1(object sender, EventArgs e) {

            _task.STOPButtonProc( _task.OCK.ConnectNo );
        }

        /// <summary>
        /// ATボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAT_Click_1(object sender, EventArgs e) {

            _task.ATButtonProc( _task.OCK.ConnectNo );
        }

        /// <summary>
        /// HOLDボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnHOLD_Click(object sender, EventArgs e) {
            _task.HOLDButtonProc(_task.OCK.ConnectNo);
        }

        /// <summary>
        /// ADVボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnADV_Click_1(object sender, EventArgs e) {

            _task.ADVButtonProc( _task.OCK.ConnectNo );
        }

        /// <summary>
        /// bADVボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBADV_Click(object sender, EventArgs e) {

            _task.BADVButtonProc( _task.OCK.ConnectNo );
        }

        /// <summary>
        /// AUTOボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAUTO_Click(object sender, EventArgs e) {

            // MoziShow disables AUTO when BUSY is off and the Mon3 value 4 bit is on.
            _task.AUTOButtonProc( _task.OCK.ConnectNo );
        }

        /// <summary>
        /// SV表示用テキストボックス値変更発生時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numMV_ValueChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// numMV値 検証後
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numMV_Validated(object sender, EventArgs e) {
        }

        /// <summary>
        /// Works as a one-shot: the timer stops itself on each tick. It fires 2000 ms after
        /// numMV_ValueChanged_1 starts it, per its designer Interval.
        /// </summary>
        void timer2s_Tick(object sender, EventArgs e) {
            this.timer2s.Stop();

            // If BUSY has cleared by the time the timer fires, nothing is written and setChange
            // keeps its current value.
            if ( _task.Mon3_StateFlag.BitOFFCheck( 2 ) == true ) {
                this.timer2s.Stop();
                mvBranchNo = 1;
                return;
            }
            // setChangeBefore keeps the value seen on entry. Only setChange 1, an accepted edit,
            // leads to a write, and setChange moves to 2 before the write is sent.
            int setChangeBefore = _task.setChange;
            if ( _task.setChange == 1 ) {
                _task.setChange = 2;
                decimal mvEntered = numMV.Value;
                // The entered value is sent in tenths as four hex digits: 12.3 becomes 123.
                // Whatever hex text ConvShortToHex returns is left-padded with zeros and cut to
                // its last four characters, so a result of "7B" goes out as "007B".
                string sData = API.Right( "0000" + API.ConvShortToHex( (short) ( mvEntered * 10 ) ), 4 );
                // Item 0x000C is written to the connected unit, with the remaining index arguments
                // set to 0. The result decides whether the handshake advances.
                Ecst writeResult = _task.Sendcomm.OneItemWrite( _task.OCK.ConnectNo, 0x000C, 0x0000, 0, 0, sData, true );
                if ( writeResult == Ecst._OK ) {
                    if ( setChangeBefore != _task.setChange ) {
                        System.Console.WriteLine( "Error::::::::::" + _task.setChange );
                        System.Console.WriteLine( "Error::::::::::" + _task.setChange );
                    }

                    // After a successful write with setChange still 2, it becomes 5; a failed
                    // write leaves it at 2. Neither value is 0, so the StatusShow refresh of the
                    // box from the controller stays off.
                    if ( _task.setChange == 2 ) {
                        _task.setChange = 5;
                        mvBranchNo = 2;
                    }
                }
            }
            // mvBranchNo is shown in label2 next to setChange to trace which branch of the MV
            // write logic ran last.
            mvBranchNo = 3;
        }
        /// <summary>
        /// Runs for every change to numMV.Value, whether made by the user or by code. setChange 3
        /// marks a change made by StatusShow, which is absorbed here; any other value is treated as
        /// an edit to check and send.
        /// </summary>
        private void numMV_ValueChanged_1(object sender, EventArgs e) {
            System.Console.WriteLine("_task.setChange; " + _task.setChange);
            System.Console.WriteLine("Value; " + numMV.Value);
            if (_task.setChange == 3){
                _task.setChange = 0;
                mvBranchNo = 4;
                return;
            }

            {
                int pattern, step;
                string sKey;
                short nData;
                // Pattern and step are chosen as in MoziShow, with both branches reading key 165.
                // They give the OUT number whose limits bound the edit.
                if ( _task.Mon3_StateFlag.BitONCheck( 8 ) == true ) {   // RUN中（PGユーザ側実行）は、PGユーザ側実行パターン・STEPを参照する
                    sKey = Common.GetDicKey( 165, 0, 0 );
                    nData = _task.DataRD[sKey];
                    pattern = nData & 0x0F;
                    step = nData & 0xF0;
                    step = (int) _task.RollRight( step, 4 );  //STEP
                    _task._nEndPT = pattern;
                }
                else {
                    sKey = Common.GetDicKey( 165, 0, 0 );
                    nData = _task.DataRD[sKey];
                    pattern = nData & 0x0F;
                    step = 0x00;
                }
                // 参照するOUT番号
                ushort outNo = ushort.Parse( Convert.ToString( this._task.DataRD[Common.GetDicKey( 140, pattern, step )] ), NumberStyles.HexNumber );

                // Both limits come from the OUT entry. The upper limit is item 0x0097; the lower
                // limit is the negated reading of 0x0099 when A1Flag bit 256 is on, or of 0x0098
                // otherwise. A 0x0098 reading of 5 gives a lower limit of -5.
                decimal upperLimit, lowerLimit;

                if ( _task.A1Flag.BitONCheck( 256 ) == true ) {
                    upperLimit = _task.DataRD[Common.GetDicKey( 0x0097, outNo, 0 )];
                    lowerLimit = -_task.DataRD[Common.GetDicKey( 0x0099, outNo, 0 )];
                }
                else {
                    upperLimit = _task.DataRD[Common.GetDicKey( 0x0097, outNo, 0 )];
                    lowerLimit = -_task.DataRD[Common.GetDicKey( 0x0098, outNo, 0 )];
                }

                // 上限を超えた場合
                if ( numMV.Value > upperLimit ) {
                    System.Console.WriteLine( "limit: " + numMV.Value );
                    // An out-of-range value is replaced by the limit with setChange 4, which
                    // re-enters this handler. Since 4 is not 3, the limit check runs again; the
                    // value is now in range, so that call sets setChange to 1 and starts the
                    // timer. With an upper limit of 100, typing 103 ends with 100 queued for
                    // sending.
                    _task.setChange = 4;
                    numMV.Value = upperLimit;
                    return;
                }
                // 下限を下回った場合
                if ( numMV.Value < lowerLimit ) {

                    _task.setChange = 4;
                    numMV.Value = lowerLimit;
                    return;
                }
                // setChange 1 marks a value waiting for timer2s_Tick to send. mvBranchNo 4 is also
                // set by the absorbed-change path above.
                _task.setChange = 1;
                this.timer2s.Start();
                mvBranchNo = 4;
            }
        }

        /// <summary>
        /// SENDパターン表示ラベルのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblPTN_Click(object sender, EventArgs e) {

            // The task handles the pattern label click for the connected unit and also receives
            // this control.
            _task.PTNLableProc( _task.OCK.ConnectNo, this );
        }

        //各ボタンのクリックイベント
        private void displaybtn_Click(object sender, EventArgs e) {

            // Every detail button shares this handler. The button's position in lstDisplayButtons
            // becomes displayFlag, and StatusShow shows the matching panel on its next run. A
            // button missing from the list would give -1, which no case handles.
            Button btn = sender as Button;
            if ( btn == null ) {
                return;
            }

            int index = this.lstDisplayButtons.IndexOf( btn );

            this.displayFlag = index;
        }

        /// <summary>
        /// MV入力欄のクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numMV_Click(object sender, EventArgs e) {
        }

        private void numMV_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ONLINE/OFFLINEボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOnlineOffline_Click(object sender, EventArgs e) {
            // When offline, a click checks the COM port and then the unit. A ConnectChk result of
            // 2 opens the TRS dialog, reusing the instance made in InitializeProc and showing it
            // only when hidden. Results 0 and 1 show different messages, and any other result does
            // nothing.
            int connectNo = _task.OCK.ConnectNo;

            if ( _task.OnlineStat == OnlineStatus._Offline ) {

                // COMポート確認
                if ( _task.ComHandleChk( _task.OCK.Com.Port ) == false ) {
                    MessageBox.Show( MISAFEN.Properties.Resources.msg043, MISAFEN.Properties.Resources.msg000, MessageBoxButtons.OK );
                    return;
                }

                // 接続確認
                short nRet = _task.Sendcomm.ConnectChk( connectNo );
                switch ( nRet ) {
                    case 0:
                        MessageBox.Show( MISAFEN.Properties.Resources.msg043, MISAFEN.Properties.Resources.msg000, MessageBoxButtons.OK );
                        break;
                    case 1:
                        MessageBox.Show( MISAFEN.Properties.Resources.msg150, MISAFEN.Properties.Resources.msg000, MessageBoxButtons.OK );
                        break;
                    case 2:
                        // TRS設定画面を表示
                        if ( _trsDlg.Visible == false ) {
                            _trsDlg.LoadProc();
                            _trsDlg.Show( this );
                        }
                        break;
                }
                return;
            }

            // When online, a click does not go offline at once. It sets the transitional state
            // that RefreshScreen completes on its next call, after first saving the current data
            // as screen settings.
            if ( _task.OnlineStat == OnlineStatus._Online ) {

                // オフラインへ移行
                _task.OnlineStat = OnlineStatus._OnlinetoOfflineDuring;

                // 画面設定値へ現在のデータをコピー
                if ( _task.RDFStat != ERDFs._ScreenSettingValue ) {
                    string sKey;
                    List<ComRWInf> itemList = _task.GetItemList( EListType._AllRD, 0 );
                    for ( int i = 0; i < itemList.Count; i++ ) {
                        ushort nCom = itemList[i].nCom;
                        ushort nHundreds = itemList[i].hundredsDigit;
                        ushort nTens = itemList[i].tensDigit;
                        int dataNo = itemList[i].DataNo;
                        // j runs from 0 to DataNo inclusive, so an item at nCom 100 with DataNo 2
                        // copies the keys for 100, 101 and 102 under the same hundreds and tens
                        // parts.
                        for ( ushort j = 0; j <= dataNo; j++ ) {
                            sKey = Common.GetDicKey( (ushort) ( nCom + j ), nHundreds, nTens );
                            if ( _task.RDFStat == ERDFs._CopyData ) {
                                _task.DataScreenSetting[sKey] = _task.DataCopy[sKey];
                            }
                            if ( _task.RDFStat == ERDFs._ReadFile ) {
                                _task.DataScreenSetting[sKey] = _task.DataRead[sKey];
                            }
                            if ( _task.RDFStat == ERDFs._NoneFile ) {
                                _task.DataScreenSetting[sKey] = _task.DataDefaut[sKey];
                            }
                            if ( _task.RDFStat == ERDFs._PCA1File ) {
                                _task.DataScreenSetting[sKey] = _task.DataRD[sKey];
                            }
                        }
                    }
                    _task.RDFStat = ERDFs._ScreenSettingValue;
                }
            }
        }

        #endregion
    }
}
