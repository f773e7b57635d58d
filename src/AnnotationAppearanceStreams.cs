/*
 * Wraps a native set of three appearance streams for the normal, roll-over and down states, each
 * read or replaced through a native call on the held handle. Getters return a new non-owning
 * AnnotationAppearanceStream over the pointer the native side returns. Setters pass the given
 * wrapper's handle, or a zero handle for null. The set itself is deleted on Dispose only when this
 * wrapper owns it, as it does after the public constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace Velnerio.DocumentFilters {

    public class AnnotationAppearanceStreams : IDisposable {
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;

		internal AnnotationAppearanceStreams(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(AnnotationAppearanceStreams obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~AnnotationAppearanceStreams() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Runs under a lock on the wrapper, and the zero-handle check makes any call after the
		/// first do nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			lock (this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						welrobex_docfiltersPINVOKE.delete_AnnotationAppearanceStreams(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
			}
		}

		public AnnotationAppearanceStream GetNormal() {
			// Each call builds a fresh wrapper, so two reads give distinct .NET objects, and the
			// false flag means disposing one never deletes the native stream.
			AnnotationAppearanceStream ret = new AnnotationAppearanceStream(welrobex_docfiltersPINVOKE.AnnotationAppearanceStreams_GetNormal(swigCPtr), false);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetNormal(AnnotationAppearanceStream value) {
			// A null value becomes a zero handle through getCPtr, and the argument's own ownership
			// flag is left unchanged.
			welrobex_docfiltersPINVOKE.AnnotationAppearanceStreams_SetNormal(swigCPtr, AnnotationAppearanceStream.getCPtr(value));
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		public AnnotationAppearanceStream GetRollOver() {
			AnnotationAppearanceStream ret = new AnnotationAppearanceStream(welrobex_docfiltersPINVOKE.AnnotationAppearanceStreams_GetRollOver(swigCPtr), false);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetRollOver(AnnotationAppearanceStream value) {
			welrobex_docfiltersPINVOKE.AnnotationAppearanceStreams_SetRollOver(swigCPtr, AnnotationAppearanceStream.getCPtr(value));
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		public AnnotationAppearanceStream GetDown() {
			AnnotationAppearanceStream ret = new AnnotationAppearanceStream(welrobex_docfiltersPINVOKE.AnnotationAppearanceStreams_GetDown(swigCPtr), false);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetDown(AnnotationAppearanceStream value) {
			welrobex_docfiltersPINVOKE.AnnotationAppearanceStreams_SetDown(swigCPtr, AnnotationAppearanceStream.getCPtr(value));
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// These properties forward to the Get and Set pairs with no caching, so every access
		/// crosses into native code and reflects the native state at that moment.
		/// </summary>
		public AnnotationAppearanceStream Normal {
			get { return GetNormal(); }
			set { SetNormal(value); }
		}

		public AnnotationAppearanceStream RollOver {
			get { return GetRollOver(); }
			set { SetRollOver(value); }
		}

		public AnnotationAppearanceStream Down {
			get { return GetDown(); }
			set { SetDown(value); }
		}

		public AnnotationAppearanceStreams() : this(welrobex_docfiltersPINVOKE.new_AnnotationAppearanceStreams(), true) {

		}

	}

}
