// SKELETON (issue 4): replaced by the real class.
using System;
using System.Collections.Generic;
namespace MISAFEN
{
    class ThreadWrite
    {
        public ThreadWrite(TaskMgr task) { }
        public bool LoadingDisp { set { } }
        public bool Abort { get { return false; } }
        public event EventHandler OnComplete;
        public void SetParameter(int nEqNo, List<ComRWInf> lstItems) { }
        public void WriteStart() { if (OnComplete != null) OnComplete(this, EventArgs.Empty); }
        public void WriteAbort() { }
    }
}
