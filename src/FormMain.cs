/*
 * A Windows Forms front end for a web API, sharing one WebClient. Each button builds a URL from
 * the base address, an endpoint name and the API key typed in the text box. It then downloads,
 * uploads or saves the result. Responses and errors are shown in a modal MsgForm. The key text box
 * is bound to application settings, which are saved when the form closes.
 */
using System;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace MelnoMex_API_Demo
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Read live from the text box, so every request uses whatever key is typed at the moment
        /// of the click.
        /// </summary>
        private string ApiKey { get { return textBoxApiKey.Text; } }
        public string _baseApiUrl = "https://app.melnomex.example/WebApi/";
        #region Field

        /// <summary>
        /// One WebClient instance is reused by all button handlers, and its calls are synchronous,
        /// so the form is unresponsive until each request returns.
        /// </summary>
        private WebClient _wc = new WebClient();
        #endregion



        public FormMain()
        {
            InitializeComponent();
        }

        private void buttonReportXmlLatestGet_Click(object sender, EventArgs e)
        {
            try
            {
                var url = UrlFormat("ReportXmlLatestGet");

                if (checkBoxXmlLatestWithTaskId.Checked)
                {
                    // The task id is appended only when the box is checked, giving for example
                    // .../ReportXmlLatestGet/key?task_id=42.
                    url = url + "?task_id=" + numericUpDownXmlTaskId.Value.ToString();
                }

                // The report is fetched before the save dialog opens, so cancelling the dialog
                // discards data that was already downloaded.
                var reportXmlContent = _wc.DownloadData(url);

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "*.xml|*.xml";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllBytes(saveFileDialog.FileName, reportXmlContent);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandle(ex);
            }
        }

        private void buttonReportXmlInfoLatestGet_Click(object sender, EventArgs e)
        {
            try
            {
                var url = UrlFormat("ReportXmlInfoLatestGet");

                if (checkBoxXmlInfoWithTaskId.Checked)
                {
                    url = url + "?task_id=" + numericUpDownXmlInfoTaskId.Value.ToString();
                }

                var stringReportXmlInfo = _wc.DownloadString(url);

                MsgShow(stringReportXmlInfo);
            }
            catch (Exception ex)
            {
                ExceptionHandle(ex);
            }
        }

        private void buttonProductsUpload_Click(object sender, EventArgs e)
        {
            try
            {
                var url = UrlFormat("ProductsUpload");

                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "*.yml|*.yml";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var responseContent = _wc.UploadFile(url, openFileDialog.FileName);
                    // The server's reply to the upload comes back as raw bytes and is decoded as
                    // UTF-8 for display.
                    var stringResponse = Encoding.UTF8.GetString(responseContent);
                    MsgShow(stringResponse);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandle(ex);
            }
        }

        private void buttonReportCreate_Click(object sender, EventArgs e)
        {
            try
            {
                var url = UrlFormat("ReportCreate");

                var stringResponse = _wc.DownloadString(url);

                MsgShow(stringResponse);
            }
            catch (Exception ex)
            {
                ExceptionHandle(ex);
            }
        }


        private string UrlFormat(string functionName)
        {
            // For "ReportCreate" this yields the base address followed by ReportCreate/ and the
            // key, e.g. .../WebApi/ReportCreate/abc.
            return _baseApiUrl + functionName + "/" + ApiKey;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {

        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Persists the bound ApiKey setting so the key is filled in again on the next start.
            Properties.Settings.Default.Save();
        }


        private void ExceptionHandle(Exception ex)
        {

            // Only a WebException carrying a server response has an error body to read, while any
            // other exception shows just its message.
            if (ex is WebException && (ex as WebException).Response != null)
            {
                var webEx = ex as WebException;

                var responseError = new StreamReader(webEx.Response.GetResponseStream()).ReadToEnd();
                webEx.Response.Close();

                MsgShow(ex.Message + "\r\n" + responseError);
            }
            else
            {
                MsgShow(ex.Message);
            }
        }

        private void MsgShow(string m)
        {
            var msgForm = new MsgForm();

            msgForm.TextMsg = m;

            msgForm.ShowDialog();

            // ShowDialog does not dispose the form when it closes, so it is disposed here after
            // the modal dialog returns.
            msgForm.Dispose();
        }
    }
}
