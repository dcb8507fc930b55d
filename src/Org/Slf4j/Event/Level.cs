using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Slf4j.Event
{
	/// <summary>
	/// Binds to the Java enum org/slf4j/event/Level (ERROR to TRACE), as LoggingEvent.getLevel
	/// returns it. Each constant is one Java object; ToInt gives the LocationAwareLogger code.
	/// </summary>
	[global::Android.Runtime.Register("org/slf4j/event/Level", DoNotGenerateAcw = true)]
	public sealed class Level : global::Java.Lang.Enum
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/slf4j/event/Level", typeof (Level));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Level (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The level's int code: 0 for TRACE up to 40 for ERROR, as ILocationAwareLogger.TraceInt
		/// and the others hold them.
		/// </summary>
		[global::Android.Runtime.Register("toInt", "()I", "")]
		public unsafe int ToInt()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("toInt.()I", this, null);
		}
	}
}
