// Stand-in for the ActiveX hosting of System.Windows.Forms.AxHost, which Mono lacks off Windows: it
// makes the component from the class of the referenced assemblies whose [Guid] is the CLSID, in
// place of COM's class registry, and hands the event sink to it. Compiled into the control's
// assembly where the OS is not Windows, where it is preferred to Mono's type.
namespace System.Windows.Forms {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    public abstract class AxHost : Control {
        
        private Guid clsid;
        
        /// <summary>
        /// Null until the control's handle is created the first time.
        /// </summary>
        private object ocx = null;
        
        protected AxHost(string clsid) {
            this.clsid = new Guid(clsid);
        }
        
        public object GetOcx() {
            return ocx;
        }
        
        protected virtual void AttachInterfaces() {
        }
        
        protected virtual void CreateSink() {
        }
        
        protected virtual void DetachSink() {
        }
        
        protected override void OnHandleCreated(System.EventArgs e) {
            base.OnHandleCreated(e);
            if (ocx == null) {
                ocx = System.Activator.CreateInstance(FindClass());
                AttachInterfaces();
                CreateSink();
            }
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing && ocx != null) {
                DetachSink();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The class with the CLSID as its [Guid], among the assemblies the control's own assembly
        /// references.
        /// </summary>
        private System.Type FindClass() {
            foreach (AssemblyName name in GetType().Assembly.GetReferencedAssemblies()) {
                foreach (System.Type type in Assembly.Load(name).GetTypes()) {
                    if (type.IsClass && type.IsDefined(typeof(GuidAttribute), false) && type.GUID == clsid) {
                        return type;
                    }
                }
            }
            throw new COMException("Class not registered: {" + clsid + "}");
        }
        
        public enum ActiveXInvokeKind {
            MethodInvoke,
            PropertyGet,
            PropertySet,
        }
        
        public class InvalidActiveXStateException : System.Exception {
            
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind) :
                    base("The ActiveX control is not in a state to call " + name + " (" + kind + ").") {
            }
        }
        
        /// <summary>
        /// Connects the sink to the component through its IConnectionPoint.
        /// </summary>
        public class ConnectionPointCookie {
            
            private IConnectionPoint connectionPoint;
            
            private int cookie;
            
            public ConnectionPointCookie(object source, object sink, System.Type eventInterface) {
                connectionPoint = (IConnectionPoint) source;
                connectionPoint.Advise(sink, out cookie);
            }
            
            public void Disconnect() {
                if (connectionPoint != null) {
                    connectionPoint.Unadvise(cookie);
                    connectionPoint = null;
                }
            }
        }
        
        [System.AttributeUsage(System.AttributeTargets.Class)]
        public sealed class ClsidAttribute : System.Attribute {
            
            private string val;
            
            public ClsidAttribute(string clsid) {
                val = clsid;
            }
            
            public string Value {
                get { return val; }
            }
        }
    }
}
