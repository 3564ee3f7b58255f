/*
 * Wraps a games server's HTTP API as typed calls that send XML and read XML back. The constructor
 * fixes the base URL, the user agent and a precomputed Basic credential string, all of which go on
 * every request. Begin/End pairs and the synchronous methods share one path: _CreateRequest builds
 * and sends the request, _GetResponse fetches the reply, and _Read times it, keeps the raw XML and
 * deserializes it into the entity type T. Only the synchronous path serializes a request body.
 * Each End method must get the IAsyncResult its own Begin returned.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using Torsavex.Lanrazo.API.Entities;

namespace Torsavex.Lanrazo.API
{
	/// <summary>
	/// Talks to the games server. Each call is an HTTPS request to the base URL carrying the
	/// user's credentials, and its XML answer is read into the entities. A refused login or a
	/// failed request throws from the End or Get call.
	/// </summary>
	public class Adapter
	{
		private string m_BaseUrl;
		private string m_ProductName;
		private string m_Credentials;

		public Adapter(string baseUrl, string productName, string username, string password)
		{
			m_BaseUrl = baseUrl.TrimEnd('/');
			m_ProductName = productName;
			// Encoded once here as base64 of the UTF-8 bytes of "username:password", then reused
			// as the Basic Authorization value on every request.
			m_Credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password));
		}

		#region Asynchronous calls

		public IAsyncResult BeginGetAccountSnapshot(AsyncCallback callback, object state)
		{
			return _Begin("GET", "account/snapshot", callback, state);
		}

		public AsyncResponseState EndGetAccountSnapshot(IAsyncResult asyncResult)
		{
			return _End<accountSnapshot>(asyncResult);
		}

		public IAsyncResult BeginGetAccountTorsavexSnapshot(AsyncCallback callback, object state)
		{
			return _Begin("GET", "account/torsavex", callback, state);
		}

		public AsyncResponseState EndGetAccountTorsavexSnapshot(IAsyncResult asyncResult)
		{
			return _End<torsavexAvailableBalance>(asyncResult);
		}

		public IAsyncResult BeginGetChannelLanding(AsyncCallback callback, object state)
		{
			return _Begin("GET", "channels", callback, state);
		}

		public AsyncResponseState EndGetChannelLanding(IAsyncResult asyncResult)
		{
			return _End<channelLanding>(asyncResult);
		}

		/// <summary>
		/// A positive amount moves money from Torsavex into Torsavex Games, a negative one back.
		/// </summary>
		public IAsyncResult BeginSetAccountTransferOrder(double amount, string currency, AsyncCallback callback, object state)
		{
			// The invariant culture makes 12.5 format as "12.5" under any machine culture. A null
			// currency is sent as an empty value. This POST goes through _Begin, so it carries no
			// body and the amount travels only in the query.
			return _Begin("POST", string.Format(CultureInfo.InvariantCulture, "account/transfer?amount={0}&currency={1}", amount, Uri.EscapeDataString(currency ?? string.Empty)), callback, state);
		}

		public AsyncResponseState EndSetAccountTransferOrder(IAsyncResult asyncResult)
		{
			return _End<responseTransferOrder>(asyncResult);
		}

		#endregion

		#region Synchronous calls

		public channelSnapshot GetChannelSnapshot(long channelId)
		{
			return _Call<channelSnapshot>("GET", "channels/" + channelId, null);
		}

		public betSnapshot GetBetSnapshot(BetSnapshotBetStatus status, int channelId, BetSnapshotOrderBy orderBy)
		{
			// Combined flags format as "Matched, UnmatchedOrPartiallyMatchedAndStillOpen", and the
			// Replace removes the space to give "Matched,UnmatchedOrPartiallyMatchedAndStillOpen".
			// orderBy is sent as its enum name, such as "TIME".
			return _Call<betSnapshot>("GET", string.Format("bets?status={0}&channelId={1}&orderBy={2}", status.ToString().Replace(" ", string.Empty), channelId, orderBy), null);
		}

		public responseBetOrder SetBetOrder(postBetOrder order)
		{
			return _Call<responseBetOrder>("POST", "bets", order);
		}

		public accountStatement GetAccountStatement()
		{
			return _Call<accountStatement>("GET", "account/statement", null);
		}

		public betHistory GetBetHistory()
		{
			return _Call<betHistory>("GET", "bets/history", null);
		}

		#endregion

		#region Internals

		private HttpWebRequest _CreateRequest(string method, string path, string xml)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(m_BaseUrl + "/" + path);
			request.Method = method;
			request.UserAgent = m_ProductName;
			request.Headers["Authorization"] = "Basic " + m_Credentials;
			// Only POST gets a body, and a null xml gives a zero-length one. The body is written
			// here, before any response is requested, so the async calls also block while it is
			// sent.
			if (method == "POST")
			{
				byte[] body = Encoding.UTF8.GetBytes(xml ?? string.Empty);
				request.ContentType = "text/xml; charset=utf-8";
				request.ContentLength = body.Length;
				using (Stream stream = request.GetRequestStream())
				{
					stream.Write(body, 0, body.Length);
				}
			}
			return request;
		}

		private AsyncRequestState _NewRequestState(object userState)
		{
			AsyncRequestState requestState = new AsyncRequestState();
			requestState.Adapter = this;
			requestState.UserAsyncState = userState;
			// The timer starts before the request is built, so RequestTimeTaken also covers
			// building the request and writing its body.
			requestState.Timer = new PerformanceTimer();
			requestState.Timer.Start();
			return requestState;
		}

		/// <summary>
		/// The IAsyncResult handed to the callback carries the AsyncRequestState as its AsyncState.
		/// </summary>
		private IAsyncResult _Begin(string method, string path, AsyncCallback callback, object state)
		{
			AsyncRequestState requestState = _NewRequestState(state);
			HttpWebRequest request = _CreateRequest(method, path, null);
			requestState.WebRequest = request;
			return request.BeginGetResponse(callback, requestState);
		}

		private AsyncResponseState _End<T>(IAsyncResult asyncResult)
		{
			// The cast needs the AsyncRequestState that _Begin passed to BeginGetResponse. An
			// IAsyncResult from elsewhere throws InvalidCastException here.
			AsyncRequestState requestState = (AsyncRequestState)asyncResult.AsyncState;
			HttpWebRequest request = (HttpWebRequest)requestState.WebRequest;
			return _Read<T>(request, _GetResponse(() => request.EndGetResponse(asyncResult)), null, requestState);
		}

		private T _Call<T>(string method, string path, object body)
		{
			AsyncRequestState requestState = _NewRequestState(null);
			string xml = null;
			if (body != null)
			{
				using (StringWriter writer = new StringWriter())
				{
					// The serializer is built from the body's runtime type, so that type's XmlRoot
					// and namespace shape the XML sent.
					new XmlSerializer(body.GetType()).Serialize(writer, body);
					xml = writer.ToString();
				}
			}
			HttpWebRequest request = _CreateRequest(method, path, xml);
			// The request XML is passed on so the response can report it as RequestedXml.
			return (T)_Read<T>(request, _GetResponse(request.GetResponse), xml, requestState).ReturnObject;
		}

		/// <summary>
		/// A refused request's response is closed before its WebException goes on, so that it
		/// does not hold one of the few connections allowed to the server.
		/// </summary>
		private static WebResponse _GetResponse(Func<WebResponse> getResponse)
		{
			try
			{
				return getResponse();
			}
			catch (WebException ex)
			{
				if (ex.Response != null)
					ex.Response.Close();
				throw;
			}
		}

		private AsyncResponseState _Read<T>(HttpWebRequest request, WebResponse webResponse, string requestXml, AsyncRequestState requestState)
		{
			AsyncResponseState response = new AsyncResponseState();
			using (StreamReader reader = new StreamReader(webResponse.GetResponseStream()))
			{
				// The whole body is read into a string before it is deserialized. If the root
				// element does not match T, XmlSerializer throws and no response object is
				// returned.
				response.ResponsedXml = reader.ReadToEnd();
			}
			webResponse.Close();
			// The elapsed time comes from the timer started in _NewRequestState, so it is measured
			// from the start of the call to the end of the read.
			response.RequestTimeTaken = requestState.Timer.Stop();
			response.Adapter = this;
			response.UserAsyncState = requestState.UserAsyncState;
			response.RequestedUrl = request.RequestUri.ToString();
			response.RequestedXml = requestXml;
			response.ReturnObject = new XmlSerializer(typeof(T)).Deserialize(new StringReader(response.ResponsedXml));
			return response;
		}

		#endregion
	}
}
