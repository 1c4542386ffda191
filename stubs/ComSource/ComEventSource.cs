// Stand-in for the COM servers that raise the WelraVan and ConceptComTimeSurvey events, and for
// the part of the COM runtime that creates an event interface's provider. There is no COM here:
// the connection point container and its connection points are native COM objects built from
// delegates, so that Mono hands callers a real runtime-callable wrapper, and a source method is
// raised on the advised sinks by its DispId through reflection instead of IDispatch::Invoke.
namespace ComSource
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ComEventSource
    {
        private const int S_OK = 0;
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr result);
        private delegate int RefCountMethod(IntPtr self);
        private delegate int NotImplementedMethod(IntPtr self, IntPtr argument);
        private delegate int FindConnectionPointMethod(IntPtr self, ref Guid iid, out IntPtr connectionPoint);
        private delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        private delegate int UnadviseMethod(IntPtr self, int cookie);

        // The delegates stay referenced here for the life of the process, since native callers
        // hold only their function pointers.
        private static readonly Delegate[] Methods =
        {
            new QueryInterfaceMethod(QueryInterface),
            new RefCountMethod(AddRef),
            new RefCountMethod(Release),
            new NotImplementedMethod(NotImplemented),
            new FindConnectionPointMethod(FindConnectionPoint),
            new AdviseMethod(Advise),
            new UnadviseMethod(Unadvise),
        };

        // Slot order of IUnknown, then IConnectionPointContainer: EnumConnectionPoints,
        // FindConnectionPoint.
        private static readonly IntPtr ContainerTable = Table(0, 1, 2, 3, 4);

        // Slot order of IUnknown, then IConnectionPoint: GetConnectionInterface,
        // GetConnectionPointContainer, Advise, Unadvise, EnumConnections.
        private static readonly IntPtr ConnectionPointTable = Table(0, 1, 2, 3, 3, 5, 6, 3);

        private static readonly Dictionary<IntPtr, NativeObject> Objects = new Dictionary<IntPtr, NativeObject>();

        private readonly NativeObject container;

        private readonly Dictionary<Guid, ConnectionPoint> connectionPoints = new Dictionary<Guid, ConnectionPoint>();

        /// <summary>
        /// A COM object with one connection point for each source interface given.
        /// </summary>
        public ComEventSource(params Type[] sourceInterfaces)
        {
            this.container = new NativeObject(ContainerTable, typeof(IConnectionPointContainer).GUID, this);
            foreach (Type sourceInterface in sourceInterfaces)
            {
                this.connectionPoints.Add(sourceInterface.GUID, new ConnectionPoint());
            }
            this.ComObject = Marshal.GetObjectForIUnknown(this.container.Pointer);
        }

        /// <summary>
        /// The runtime-callable wrapper that a server hands its callers.
        /// </summary>
        public object ComObject { get; }

        /// <summary>
        /// Does what the runtime does when a caller casts the COM object to an event interface:
        /// creates the provider that the interface's ComEventInterface attribute names.
        /// </summary>
        public T GetEventInterface<T>()
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(attribute.EventProvider, this.ComObject);
        }

        /// <summary>
        /// Calls the source interface's method with this DispId on every sink advised on its
        /// connection point, and returns the arguments as the handlers left them.
        /// </summary>
        public object[] Raise(Type sourceInterface, int dispId, params object[] arguments)
        {
            MethodInfo method = sourceInterface.GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>().Value == dispId);
            foreach (object sink in this.connectionPoints[sourceInterface.GUID].Sinks.Values.ToArray())
            {
                method.Invoke(sink, arguments);
            }
            return arguments;
        }

        public int SinkCount(Type sourceInterface)
        {
            return this.connectionPoints[sourceInterface.GUID].Sinks.Count;
        }

        /// <summary>
        /// True when no caller holds a reference to the source interface's connection point.
        /// </summary>
        public bool Released(Type sourceInterface)
        {
            return this.connectionPoints[sourceInterface.GUID].References == 0;
        }

        private static IntPtr Table(params int[] slots)
        {
            IntPtr table = Marshal.AllocHGlobal(IntPtr.Size * slots.Length);
            for (int i = 0; i < slots.Length; i++)
            {
                Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(Methods[slots[i]]));
            }
            return table;
        }

        private static T Find<T>(IntPtr self) where T : NativeObject
        {
            lock (Objects)
            {
                return (T)Objects[self];
            }
        }

        private static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr result)
        {
            NativeObject target = Find<NativeObject>(self);
            if (iid != IID_IUnknown && iid != target.InterfaceId)
            {
                result = IntPtr.Zero;
                return E_NOINTERFACE;
            }
            target.References++;
            result = self;
            return S_OK;
        }

        private static int AddRef(IntPtr self)
        {
            return ++Find<NativeObject>(self).References;
        }

        private static int Release(IntPtr self)
        {
            return --Find<NativeObject>(self).References;
        }

        private static int NotImplemented(IntPtr self, IntPtr argument)
        {
            return E_NOTIMPL;
        }

        private static int FindConnectionPoint(IntPtr self, ref Guid iid, out IntPtr connectionPoint)
        {
            ConnectionPoint found;
            if (!Find<NativeObject>(self).Source.connectionPoints.TryGetValue(iid, out found))
            {
                connectionPoint = IntPtr.Zero;
                return CONNECT_E_NOCONNECTION;
            }
            found.References++;
            connectionPoint = found.Pointer;
            return S_OK;
        }

        private static int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            ConnectionPoint connectionPoint = Find<ConnectionPoint>(self);
            cookie = ++connectionPoint.LastCookie;
            connectionPoint.Sinks.Add(cookie, Marshal.GetObjectForIUnknown(sink));
            return S_OK;
        }

        private static int Unadvise(IntPtr self, int cookie)
        {
            return Find<ConnectionPoint>(self).Sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }

        /// <summary>
        /// Native memory whose first field points at a method table, as COM callers expect.
        /// </summary>
        private class NativeObject
        {
            public readonly IntPtr Pointer = Marshal.AllocHGlobal(IntPtr.Size);

            public readonly Guid InterfaceId;

            public readonly ComEventSource Source;

            public int References;

            public NativeObject(IntPtr table, Guid interfaceId, ComEventSource source)
            {
                Marshal.WriteIntPtr(this.Pointer, table);
                this.InterfaceId = interfaceId;
                this.Source = source;
                lock (Objects)
                {
                    Objects.Add(this.Pointer, this);
                }
            }
        }

        private sealed class ConnectionPoint : NativeObject
        {
            public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

            public int LastCookie;

            public ConnectionPoint()
                : base(ConnectionPointTable, typeof(IConnectionPoint).GUID, null)
            {
            }
        }
    }
}
