/*
 * Wraps a native appearance-stream object whose content type, encoding name and content text live
 * on the native side and are read or written through calls on the held handle. The public
 * constructors allocate a new native object and own it, while the internal constructor adopts an
 * existing pointer and owns it only if told to. The stream constructor fills all three values from
 * a .NET stream as Base64 text. Dispose, or the finalizer if Dispose is never called, deletes an
 * owned native object once.
 */
using System;
using System.Runtime.InteropServices;

namespace Velnerio.DocumentFilters {

    public class AnnotationAppearanceStream : IDisposable {
		/// <summary>
		/// Ties the native pointer to this wrapper so the wrapper stays reachable during each
		/// native call; after disposal it holds a zero handle.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// When true, Dispose deletes the native object; it is cleared before the delete so a
		/// second Dispose cannot delete the object again.
		/// </summary>
		protected bool swigCMemOwn;

		internal AnnotationAppearanceStream(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(AnnotationAppearanceStream obj) {
			// A null wrapper maps to a zero handle, so callers pass a null native pointer instead
			// of failing here.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~AnnotationAppearanceStream() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			// SuppressFinalize keeps the finalizer from running Dispose again once the native
			// memory is already released.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			lock (this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						welrobex_docfiltersPINVOKE.delete_AnnotationAppearanceStream(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
			}
		}

		/// <summary>
		/// Needs a seekable stream whose length fits in an int, and rewinds it first, so the whole
		/// stream is read whatever its current position; for example, the two bytes 0x48 0x69 give
		/// Content "SGk=" with Encoding "Base64". ReadExactly throws if the stream ends early, and
		/// a null contentType is stored as "".
		/// </summary>
		public AnnotationAppearanceStream(System.IO.Stream stream, string contentType = "")
			: this()
		{
			byte[] bytes = new byte[stream.Length];
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			stream.ReadExactly(bytes, 0, (int)stream.Length);
			Content = Convert.ToBase64String(bytes);
			Encoding = "Base64";
			ContentType = contentType ?? "";
		}

		public string GetContentType() {
			string ret = welrobex_docfiltersPINVOKE.AnnotationAppearanceStream_GetContentType(swigCPtr);
			// An exception recorded during the native call is thrown here, after the call returns,
			// and ret is discarded.
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetContentType(string value) {
			welrobex_docfiltersPINVOKE.AnnotationAppearanceStream_SetContentType(swigCPtr, value);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		public string GetEncoding() {
			string ret = welrobex_docfiltersPINVOKE.AnnotationAppearanceStream_GetEncoding(swigCPtr);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetEncoding(string value) {
			welrobex_docfiltersPINVOKE.AnnotationAppearanceStream_SetEncoding(swigCPtr, value);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		public string GetContent() {
			string ret = welrobex_docfiltersPINVOKE.AnnotationAppearanceStream_GetContent(swigCPtr);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetContent(string value) {
			welrobex_docfiltersPINVOKE.AnnotationAppearanceStream_SetContent(swigCPtr, value);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		public string ContentType {
			get { return GetContentType(); }
			set { SetContentType(value); }
		}

		public string Encoding {
			get { return GetEncoding(); }
			set { SetEncoding(value); }
		}

		public string Content {
			get { return GetContent(); }
			set { SetContent(value); }
		}

		public AnnotationAppearanceStream() : this(welrobex_docfiltersPINVOKE.new_AnnotationAppearanceStream(), true) {
		}

	}

}
