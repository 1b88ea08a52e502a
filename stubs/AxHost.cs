// Stand-in for the ActiveX hosting of System.Windows.Forms.AxHost. Mono's AxHost hosts no ActiveX
// control on Linux: its CreateHandle throws NotSupportedException, GetOcx() stays null, and
// GetColorFromOleColor, GetOleColorFromColor and ConnectionPointCookie throw
// NotImplementedException. This class takes its place (hence NoWarn CS0436 in the build) with only
// the members that AxSPCPlot uses: when the window handle is created it creates the control as
// CoCreateInstance would, from the class in the loaded assemblies whose GUID is the CLSID, and
// connects it. A Windows build leaves this file out and uses the framework's AxHost.
namespace System.Windows.Forms
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Hosts the control whose CLSID the derived wrapper names, and hands it to the wrapper through
    /// AttachInterfaces and CreateSink.
    /// </summary>
    public abstract class AxHost : Control
    {

        /// <summary>
        /// The CLSID given to the constructor; the control created is the class with this GUID.
        /// </summary>
        private Guid clsid;

        /// <summary>
        /// The control, from the creation of the window handle until Dispose. GetOcx returns it.
        /// </summary>
        private object instance;

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        /// <summary>
        /// The control, or null before the window handle exists and after Dispose.
        /// </summary>
        public object GetOcx()
        {
            return this.instance;
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        /// <summary>
        /// Creates the control once, as CoCreateInstance would, then lets the wrapper attach its
        /// interfaces and its event sink. A CLSID that no loaded class has fails as an unregistered
        /// class does.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if ((this.instance != null)) {
                return;
            }
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                Type[] types;
                try {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException exception) {
                    types = exception.Types;
                }
                foreach (Type type in types) {
                    if (((type != null) && type.IsClass && type.IsDefined(typeof(GuidAttribute), false) && (type.GUID == this.clsid))) {
                        this.instance = Activator.CreateInstance(type);
                    }
                }
            }
            if ((this.instance == null)) {
                throw new COMException("Class not registered: " + this.clsid.ToString("B"), unchecked((int)0x80040154));
            }
            this.AttachInterfaces();
            this.CreateSink();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.instance != null))) {
                this.DetachSink();
                this.instance = null;
            }
            base.Dispose(disposing);
        }

        protected static Color GetColorFromOleColor(uint color)
        {
            return ColorTranslator.FromOle(unchecked((int)color));
        }

        protected static uint GetOleColorFromColor(Color color)
        {
            return unchecked((uint)ColorTranslator.ToOle(color));
        }

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet,
        }

        /// <summary>
        /// Thrown by the wrapper when a member is used while there is no control to forward it to.
        /// </summary>
        public class InvalidActiveXStateException : Exception
        {

            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind) :
                    base(string.Format("{0} of {1} needs the ActiveX control, which has not been created.", kind, name))
            {
            }
        }

        /// <summary>
        /// Names the CLSID of the control that a wrapper class hosts.
        /// </summary>
        [AttributeUsage(AttributeTargets.Class)]
        public sealed class ClsidAttribute : Attribute
        {

            public ClsidAttribute(string clsid)
            {
            }
        }

        /// <summary>
        /// Connects an event sink to the source's connection point for the event interface, until
        /// Disconnect. A source that is no connection point container, or that has no connection
        /// point for that interface, throws.
        /// </summary>
        public class ConnectionPointCookie
        {

            private IConnectionPoint connectionPoint;

            private int cookie;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                IConnectionPointContainer container = source as IConnectionPointContainer;
                if ((container == null)) {
                    throw new InvalidCastException("The source is no connection point container.");
                }
                Guid interfaceId = eventInterface.GUID;
                container.FindConnectionPoint(ref interfaceId, out this.connectionPoint);
                this.connectionPoint.Advise(sink, out this.cookie);
            }

            public void Disconnect()
            {
                if ((this.connectionPoint != null)) {
                    this.connectionPoint.Unadvise(this.cookie);
                    this.connectionPoint = null;
                }
            }
        }
    }
}
