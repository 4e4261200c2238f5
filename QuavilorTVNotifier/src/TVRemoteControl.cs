/*
 * Sends a TV power command in two independent ways. The static methods talk to a TV over HTTP:
 * IsValid probes for a service description at the given address, and SendKey posts a SOAP
 * SendKeyCode envelope built by CreateData. An instance instead drives the device's infrared
 * transmitter. The constructor fetches the "irda" system service, IRInit stores the power pattern
 * and looks up the service's send method by reflection, and IRSend invokes that method with the
 * pattern for the requested option.
 */
using System;
using System.Text;
using Android.Content;

using QuavilorTVNotifier;
using Android.Util;
using Java.Lang.Reflect;
using System.Net;
using System.IO;



namespace QuavilorTVNotifier
{
    public class TVRemoteControl
    {
        Java.Lang.Object irdaService;
        Method irWrite;
        SparseArray<Java.Lang.String> irData;

        public static string SendKey(string ip)
        {
            // ip goes into both the URL and the Host header.
            string URI = "http://" + ip + ":52235/RCR/control/TestRCRService";
            string requestResult = "";
            // Always sends the power key; the key code and description are fixed here.
            string data = CreateData("2", "KEY_02_POWER");
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(data);

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URI);
            req.Method = "POST";
            req.ContentType = "text/xml; charset=\"utf-8\"";
            req.Host = ip;
            // ContentLength is the byte count of the UTF-8 body and must be set before the request
            // stream is opened.
            req.ContentLength = buffer.Length;
            req.Headers.Add("SOAPACTION", "urn:quavilor.com:service:TestRCRService:1#SendKeyCode");

            Stream PostData;
            // Post to web server
            try
            {
                PostData = req.GetRequestStream();
                PostData.Write(buffer, 0, buffer.Length);
                PostData.Close();
            }
            catch (Exception e)
            {
                throw e;
            }

            WebResponse response = null;
            // Get response
            try
            {
                // GetResponse throws a WebException for an error status or a failed connection, so
                // only a success reply reaches the reading below.
                response = req.GetResponse();
            }
            catch (Exception err)
            {
                throw err;
            }

            Stream streamResponse = response.GetResponseStream();
            StreamReader streamRead = new StreamReader(streamResponse);

            try
            {
                // The result is the status code and description, then a separator line, then the
                // response body.
                requestResult += ((HttpWebResponse)response).StatusCode + " " + ((HttpWebResponse)response).StatusDescription + "\r\n=================\r\n";
                requestResult += streamRead.ReadToEnd();
            }
            finally
            {
                streamRead.Close();
                streamResponse.Close();
                response.Close();
            }

            return requestResult;
        }

        public static Boolean IsValid(string ip)
        {
            // Probes the service description document. Any successful response counts as valid; an
            // error status, a timeout or an unreachable host gives false.
            string URI = "http://" + ip + ":52235/RCR/TestRCRService.xml";
            Boolean isOK = true;

            HttpWebRequest req;
            WebResponse response = null;

            try
            {
                req = (HttpWebRequest)WebRequest.Create(URI);
                req.Method = "GET";
                req.Host = ip;
                response = req.GetResponse();
            }
            catch
            {
                isOK = false;
            }
            finally
            {
                // Closed in every case to release the connection.
                if (response != null) response.Close();
            }

            return isOK;
        }

        static string CreateData(string keyCode, string keyDesc)
        {
            // keyCode and keyDesc are inserted unchanged into the KeyCode and KeyDescription
            // elements of a SOAP SendKeyCode call.
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\" s:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\"><s:Body><u:SendKeyCode xmlns:u=\"urn:quavilor.com:service:TestRCRService:1\"><KeyCode>" + keyCode + "</KeyCode><KeyDescription>" + keyDesc + "</KeyDescription></u:SendKeyCode></s:Body></s:Envelope>";
        }


        public TVRemoteControl(Context context)
        {
            // On devices without this service the result is null; IRInit then does nothing and
            // IRSend returns false.
            irdaService = context.GetSystemService("irda"); // must be lowercase
            IRInit();
        }

        public Boolean IRServiceExists()
        {
            if (irdaService == null)
                return false;
            else
                return true;
        }

        private void IRInit()
        {
            if (!IRServiceExists()) return;

            // Only Power is mapped, so for any other option Get yields null and IRSend returns
            // false.
            irData = new SparseArray<Java.Lang.String>();

            irData.Put((Int32)TVRemoteOption.Power, new Java.Lang.String("38000,173,173,22,65,22,65,22,65,22,22,22,22,22,22,22,22,22,22,22,65,22,65,22,65,22,22,22,22,22,22,22,22,22,22,22,22,22,65,22,22,22,22,22,22,22,22,22,22,22,22,22,65,22,22,22,65,22,65,22,65,22,65,22,65,22,65,22,5000"));

            // @ param[1] Name of the method
            // @ param[2] Types of the method arguments.
            Java.Lang.Class clazz = irdaService.Class;
            // The method being looked up takes one Java String, the pattern, so the parameter list
            // holds only the String class.
            Java.Lang.Class[] param = new Java.Lang.Class[] { (new Java.Lang.String()).Class };

            try
            {
                // When the lookup fails irWrite stays null, and IRSend then returns false.
                irWrite = clazz.GetMethod("write_irsend", param);
            }
            catch (Java.Lang.Exception) { } // Most probably because of invalid method name
        }

        public Boolean IRSend(TVRemoteOption option)
        {
            if (!IRServiceExists())
                return false;

            Java.Lang.String sIrData = irData.Get((Int32)option);
            if (sIrData != null && irWrite != null)
            {
                try
                {
                    // Invoked on the service object with the stored pattern string.
                    irWrite.Invoke(irdaService, sIrData); // no return value
                    return true;
                }
                catch (Java.Lang.IllegalArgumentException) { }
                catch (Java.Lang.IllegalAccessException) { }
                catch (Java.Lang.Reflect.InvocationTargetException) { }
            }

            // Reached when no pattern is stored, the method was not found, or the call threw one
            // of the caught exceptions.
            return false;
        }

    }

}
