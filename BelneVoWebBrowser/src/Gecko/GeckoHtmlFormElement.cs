/*
 * Exposes a native form element through the browser form interface. Each string attribute passes
 * the native getter or setter to nsString.Get or nsString.Set. Reset and Submit forward directly
 * to the native form.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using System;
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlFormElement : GeckoElement, IBrowserHtmlFormElement
	{
		public GeckoHtmlFormElement(nsIDOMHTMLFormElement nativeHtmlElement) : base(nativeHtmlElement) { }

		/// <summary>
		/// Re-casts DomObject on every access and gives null when the wrapped object is not a form,
		/// in which case member calls throw NullReferenceException.
		/// </summary>
		private nsIDOMHTMLFormElement form
		{
			get { return this.DomObject as nsIDOMHTMLFormElement; }
		}

		#region IBrowserHtmlFormElement Members

		public int Length
		{
			// The native length is unsigned and is cast to int.
			get { return (int)form.GetLength(); }
		}

		public IBrowserElementCollection Elements
		{
			// When the native elements object is not a node list, the as-cast passes null and the
			// resulting collection reports Count 0.
			get { return new GeckoElementCollection(form.GetElements() as nsIDOMNodeList); }
		}

		public string Action
		{
			get { return nsString.Get(form.GetAction); }
			set { nsString.Set(form.SetAction, value); }
		}

		public string AcceptCharset
		{
			get { return nsString.Get(form.GetAcceptCharset); }
			set { nsString.Set(form.SetAcceptCharset, value); }
		}

		public string EncType
		{
			get { return nsString.Get(form.GetEncType); }
			set { nsString.Set(form.SetEncType, value); }
		}

		public string Method
		{
			get { return nsString.Get(form.GetMethod); }
			set { nsString.Set(form.SetMethod, value); }
		}

		public string Name
		{
			get { return nsString.Get(form.GetName); }
			set { nsString.Set(form.SetName, value); }
		}

		public string Target
		{
			get { return nsString.Get(form.GetTarget); }
			set { nsString.Set(form.SetTarget, value); }
		}

		public void Reset()
		{
			form.Reset();
		}

		public void Submit()
		{
			form.Submit();
		}

		#endregion
	}
}
