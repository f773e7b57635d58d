/*
 * Wraps a native barcode stamp and exposes its string and integer barcode settings as properties
 * that read and write the native object on every access. It sits between AnnotationStamp and the
 * concrete barcode classes, and each layer holds its own typed view of the same native pointer.
 * Disposal runs from the most derived class downward: the first layer that finds the ownership
 * flag set deletes the object and clears the flag, so the layers after it only zero their own
 * handles.
 */
using System;
using System.Runtime.InteropServices;

namespace Velnerio.DocumentFilters {

    public class AnnotationBarcode : AnnotationStamp {
		/// <summary>
		/// Barcode-typed pointer that hides any base field of the same name, so the base keeps its
		/// own upcast value.
		/// </summary>
		private HandleRef swigCPtr;

		/// <summary>
		/// cPtr is already barcode-typed; it is upcast again for AnnotationStamp while the raw
		/// value stays here.
		/// </summary>
		internal AnnotationBarcode(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationBarcode_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(AnnotationBarcode obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Clearing swigCMemOwn before base.Dispose means any base check of the same flag finds it
		/// false, and base.Dispose runs even when this handle is already zero.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock (this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						welrobex_docfiltersPINVOKE.delete_AnnotationBarcode(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		public string GetSubType() {
			string ret = welrobex_docfiltersPINVOKE.AnnotationBarcode_GetSubType(swigCPtr);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetSubType(string value) {
			welrobex_docfiltersPINVOKE.AnnotationBarcode_SetSubType(swigCPtr, value);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		public string GetCaption() {
			string ret = welrobex_docfiltersPINVOKE.AnnotationBarcode_GetCaption(swigCPtr);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetCaption(string value) {
			welrobex_docfiltersPINVOKE.AnnotationBarcode_SetCaption(swigCPtr, value);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		public string GetContent() {
			string ret = welrobex_docfiltersPINVOKE.AnnotationBarcode_GetContent(swigCPtr);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetContent(string value) {
			welrobex_docfiltersPINVOKE.AnnotationBarcode_SetContent(swigCPtr, value);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The level passes through as a plain int, and no range is checked on the managed side.
		/// </summary>
		public int GetErrorCorrectionLevel() {
			int ret = welrobex_docfiltersPINVOKE.AnnotationBarcode_GetErrorCorrectionLevel(swigCPtr);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetErrorCorrectionLevel(int value) {
			welrobex_docfiltersPINVOKE.AnnotationBarcode_SetErrorCorrectionLevel(swigCPtr, value);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		public int GetMargin() {
			int ret = welrobex_docfiltersPINVOKE.AnnotationBarcode_GetMargin(swigCPtr);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetMargin(int value) {
			welrobex_docfiltersPINVOKE.AnnotationBarcode_SetMargin(swigCPtr, value);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The colour is passed as an opaque string; nothing is parsed or validated here.
		/// </summary>
		public string GetBgColor() {
			string ret = welrobex_docfiltersPINVOKE.AnnotationBarcode_GetBgColor(swigCPtr);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetBgColor(string value) {
			welrobex_docfiltersPINVOKE.AnnotationBarcode_SetBgColor(swigCPtr, value);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each property is a pass-through, so a get after a set returns what the native object
		/// stored, which is not necessarily the value assigned.
		/// </summary>
		public string SubType {
			get { return GetSubType(); }
			set { SetSubType(value); }
		}

		public string Caption {
			get { return GetCaption(); }
			set { SetCaption(value); }
		}

		public string Content {
			get { return GetContent(); }
			set { SetContent(value); }
		}

		public int ErrorCorrectionLevel {
			get { return GetErrorCorrectionLevel(); }
			set { SetErrorCorrectionLevel(value); }
		}

		public int Margin {
			get { return GetMargin(); }
			set { SetMargin(value); }
		}

		public string BgColor {
			get { return GetBgColor(); }
			set { SetBgColor(value); }
		}

	}

}
