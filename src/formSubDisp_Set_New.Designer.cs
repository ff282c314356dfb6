// SKELETON (issue 8): replaced by the real designer part.
namespace MISAFEN
{
    partial class formSubDisp_Set_New
    {
        public formSubDisp_Set_New(TaskMgr task) { _task = task; }
        private void GraphParameterSet(int nEqNo) { }
    }
}
