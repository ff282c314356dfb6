// Stand-in for one program temperature controller (a unit on the serial line), which can't be had
// here: it holds a value for every item address of DadrPCA1.dat (start values from the file, block
// items for every block and point), takes writes within Min..Max, and runs a plain program
// pattern so that the status word 168 and the monitor items 160-168 follow the command items:
// the MV as output 1 (161, heating) or 2 (162, cooling), and the PV outside the scale limits
// (items 44, 45) as input over-range in the status words 166 and 167.
using System;
using System.Collections.Generic;
using System.IO;

namespace Device
{
    class Unit
    {
        /// <summary>Error answers: the relay NAK digit and the MODBUS exception code alike.</summary>
        public const int ErrCommand = 1, ErrNoItem = 2, ErrRange = 3;

        // Bits of the status word 168
        const short MANUAL = 2, AT = 4, RUN = 8, HOLD = 16, PEND = 64;
        // Bits of the status words 166 (OUT1, OUT2, over-range up, down) and 167 (over-range high, low)
        const short OUT1 = 1, OUT2 = 2, OVER_U = 128, OVER_D = 256, OVER_HIGH = 8, OVER_LOW = 16;

        static readonly string[] s_lstKmk = new string[174];
        static readonly short[] s_lstMin = new short[174];
        static readonly short[] s_lstMax = new short[174];
        static readonly short[] s_lstSkc = new short[174];
        static readonly Dictionary<int, int> s_dicRow = new Dictionary<int, int>();    // address → row

        readonly Dictionary<int, short> _dicValues = new Dictionary<int, short>();
        int _nPattern;
        int _nStep;
        double _dStepSec;       // time spent in the step
        short _nStepStart;      // SV at the start of the step
        double _dPV;

        /// <summary>Reads the item rows: name, Kmk, Sbt, Tbt, Min, Max, Skc, Wrn.</summary>
        public static void Load(string szPath)
        {
            string[] lstLines = File.ReadAllLines(szPath);
            for (int nRow = 0; nRow < 174; nRow++)
            {
                string[] lstItems = lstLines[nRow].Split(',');
                s_lstKmk[nRow] = lstItems[1];
                s_lstMin[nRow] = short.Parse(lstItems[4]);
                s_lstMax[nRow] = short.Parse(lstItems[5]);
                s_lstSkc[nRow] = short.Parse(lstItems[6]);
                bool bBlock = lstItems[1][0] != '0';
                for (int h = 0; h < (bBlock ? 16 : 1); h++)
                {
                    for (int t = 0; t < (bBlock ? 16 : 1); t++)
                    {
                        s_dicRow[Address(nRow, h, t)] = nRow;
                    }
                }
            }
        }

        /// <summary>Plain items: Kmk as hex; block items "K00i": K h t i as hex digits.</summary>
        static int Address(int nRow, int h, int t)
        {
            string szKmk = s_lstKmk[nRow];
            if (szKmk[0] == '0')
            {
                return Convert.ToInt32(szKmk, 16);
            }
            return (szKmk[0] - '0') << 12 | h << 8 | t << 4 | Convert.ToInt32(szKmk.Substring(3, 1), 16);
        }

        public Unit()
        {
            foreach (KeyValuePair<int, int> kv in s_dicRow)
            {
                _dicValues[kv.Key] = s_lstSkc[kv.Value];
            }
            _dPV = this[160];
        }

        /// <summary>Value of a plain item by row number.</summary>
        short this[int nRow]
        {
            get { return _dicValues[Address(nRow, 0, 0)]; }
            set { _dicValues[Address(nRow, 0, 0)] = value; }
        }

        public int Read(int nAddr, int nCount, List<short> lstValues)
        {
            for (int i = 0; i < nCount; i++)
            {
                short nValue;
                if (!_dicValues.TryGetValue(nAddr + i, out nValue))
                {
                    return ErrNoItem;
                }
                lstValues.Add(nValue);
            }
            return 0;
        }

        public int Write(int nAddr, short[] lstValues)
        {
            for (int i = 0; i < lstValues.Length; i++)
            {
                int nRow;
                if (!s_dicRow.TryGetValue(nAddr + i, out nRow))
                {
                    return ErrNoItem;
                }
                if (lstValues[i] < s_lstMin[nRow] || lstValues[i] > s_lstMax[nRow])
                {
                    return ErrRange;
                }
            }
            for (int i = 0; i < lstValues.Length; i++)
            {
                _dicValues[nAddr + i] = lstValues[i];
                Command(s_dicRow[nAddr + i], lstValues[i]);
            }
            return 0;
        }

        bool Status(short nBits)
        {
            return (this[168] & nBits) != 0;
        }

        void SetStatus(short nBits, bool bOn, int nRow = 168)
        {
            this[nRow] = (short)(bOn ? this[nRow] | nBits : this[nRow] & ~nBits);
        }

        /// <summary>The command items: AUTO/MAN 11, AT 14, RUN/STOP 66, HOLD 67, ADV 68, BADV 69.</summary>
        void Command(int nRow, short nValue)
        {
            bool bOn = nValue == 1;
            switch (nRow)
            {
                case 11:
                    SetStatus(MANUAL, bOn);
                    break;
                case 14:
                    SetStatus(AT, bOn && Status(RUN));
                    break;
                case 66:
                    if (bOn && !Status(RUN))
                    {
                        // RUN starts the pattern chosen by item 63 at step 0
                        SetStatus(PEND, false);
                        SetStatus(RUN, true);
                        _nPattern = this[63] & 0x0F;
                        GoToStep(0);
                    }
                    else if (!bOn)
                    {
                        SetStatus(RUN | HOLD | AT | PEND, false);
                    }
                    SetStatus(HOLD, false);
                    break;
                case 67:
                    SetStatus(HOLD, bOn && Status(RUN));
                    break;
                case 68:
                case 69:
                    if (bOn && Status(RUN))
                    {
                        GoToStep(Math.Max(0, _nStep + (nRow == 68 ? 1 : -1)));
                    }
                    break;
            }
        }

        short StepItem(int nRow, int nStep)
        {
            return _dicValues[Address(nRow, _nPattern, nStep)];
        }

        /// <summary>Step time in seconds: item 128 of the step in the unit of item 53 (0 minutes, 1 seconds).</summary>
        double StepSeconds()
        {
            return StepItem(128, _nStep) * (this[53] == 1 ? 1 : 60);
        }

        /// <summary>
        /// Starts a step; past step 15 or at a step whose time is negative ("----") the pattern
        /// ends: RUN off and the pattern-end bit 64 on.
        /// </summary>
        void GoToStep(int nStep)
        {
            if (nStep > 15 || StepItem(128, nStep) < 0)
            {
                SetStatus(RUN | HOLD | AT, false);
                SetStatus(PEND, true);
                this[164] = 0;
                return;
            }
            _nStepStart = nStep == 0 ? this[50] : StepItem(127, nStep - 1);
            _nStep = nStep;
            _dStepSec = 0;
            this[165] = (short)(nStep << 4 | _nPattern);
            Tick(0);
        }

        /// <summary>
        /// Runs the pattern, then shows the MV as output 1 (161, above 0) or output 2 (162, minus
        /// the MV below 0) with their bits 1 and 2 of 166, and a PV above the scale high limit
        /// (item 44) or below the low limit (item 45) as over-range, run or not.
        /// </summary>
        public void Tick(double dSec)
        {
            Control(dSec);
            this[161] = (short)Math.Max(0, (int)this[12]);
            this[162] = (short)Math.Max(0, -this[12]);
            SetStatus(OUT1, this[161] > 0, 166);
            SetStatus(OUT2, this[162] > 0, 166);
            SetStatus(OVER_U, this[160] > this[44], 166);
            SetStatus(OVER_HIGH, this[160] > this[44], 167);
            SetStatus(OVER_D, this[160] < this[45], 166);
            SetStatus(OVER_LOW, this[160] < this[45], 167);
        }

        /// <summary>
        /// In RUN (and not HOLD) the step time counts and the step advances at its end; SV ramps
        /// from the step's start to its target (item 127), PV approaches SV, MV (in AUTO) follows
        /// the difference. Time 164 shows what is left of the step.
        /// </summary>
        void Control(double dSec)
        {
            if (!Status(RUN))
            {
                if (!Status(MANUAL))
                {
                    this[12] = 0;
                }
                return;
            }
            if (!Status(HOLD))
            {
                _dStepSec += dSec;
            }
            double dLength = StepSeconds();
            if (_dStepSec >= dLength && dSec > 0)
            {
                GoToStep(_nStep + 1);
                return;
            }
            short nTarget = StepItem(127, _nStep);
            short nSV = dLength <= 0 ? nTarget : (short)(_nStepStart + (nTarget - _nStepStart) * Math.Min(1.0, _dStepSec / dLength));
            this[163] = nSV;
            this[164] = (short)Math.Ceiling((dLength - _dStepSec) / (this[53] == 1 ? 1 : 60));
            _dPV += (nSV - _dPV) / 5;
            this[160] = (short)Math.Round(_dPV);
            if (!Status(MANUAL))
            {
                this[12] = (short)Math.Max(0, Math.Min(1000, (nSV - _dPV) * 50));
            }
        }
    }
}
