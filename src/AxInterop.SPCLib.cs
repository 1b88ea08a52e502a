/*
 * Turns SPCEvent calls on the SPCLib._DISPCPlotEvents interface into .NET events: the multicaster
 * packs each call's five arguments into an event-argument object and passes it to its AxSPCPlot
 * parent's RaiseOnSPCEvent.
 */
namespace AxSPCLib
{

    public class _DISPCPlotEvents_SPCEventEvent
    {
        public int msg;

        public int wparm;

        public int lparm;

        public int val;

        public string txt;

        public _DISPCPlotEvents_SPCEventEvent(int msg, int wparm, int lparm, int val, string txt)
        {
            this.msg = msg;
            this.wparm = wparm;
            this.lparm = lparm;
            this.val = val;
            this.txt = txt;
        }
    }
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so only the implemented event
    /// interface is exposed.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxSPCPlotEventMulticaster : SPCLib._DISPCPlotEvents
    {

        private AxSPCPlot parent;

        public AxSPCPlotEventMulticaster(AxSPCPlot parent)
        {
            this.parent = parent;
        }

        public virtual void SPCEvent(int msg, int wparm, int lparm, int val, string txt)
        {
            // Handlers receive the parent control as sender, not this multicaster.
            parent.RaiseOnSPCEvent(parent, new _DISPCPlotEvents_SPCEventEvent(msg, wparm, lparm, val, txt));
        }
    }

    public delegate void _DISPCPlotEvents_SPCEventEventHandler(object sender, _DISPCPlotEvents_SPCEventEvent e);
}
