/*
 * Tests Form1 end to end without showing it. Each test serves one HTML page from a local TCP
 * listener. It sets the form's private text box and check boxes through reflection and calls the
 * search click handler directly. Results are then read back from the private list views and label,
 * including which list view is at the front. ServeOnce must come before Search, because the
 * listener answers only one request.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace TextAnalyst
{
    public class Form1Tests
    {
        // Serves html to one request only, from 127.0.0.1 on a free port, then stops listening.
        static string ServeOnce(string html)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Accept runs on a pool thread so the test thread can go on to send the request. The
            // URL is usable at once, since Start has already bound the port.
            Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    var request = new StreamReader(stream);
                    // Reads the request headers up to the blank line that ends them; the request
                    // itself is never examined.
                    while (request.ReadLine() != "")
                    {
                    }
                    byte[] body = Encoding.UTF8.GetBytes(html);
                    // Content-Length counts the UTF-8 bytes rather than the characters, and
                    // Connection: close tells the client not to reuse the socket.
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                }
                listener.Stop();
            });
            // Port 0 let the system choose a free port, so the real one is read back from the
            // bound endpoint.
            return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
        }

        static T Get<T>(Form1 form, string name) =>
            (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Runs the handler synchronously with a null sender, so results are ready when it returns.
        /// </summary>
        static void Click(Form1 form, string handler) =>
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

        static string[] Items(Form1 form, string list) =>
            Get<ListView>(form, list).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        static Form1 Search(string url, bool words, bool palyndromes)
        {
            var form = new Form1();
            Get<TextBox>(form, "textBox1").Text = url;
            Get<CheckBox>(form, "checkBoxWords").Checked = words;
            Get<CheckBox>(form, "checkBoxPalyndrome").Checked = palyndromes;
            Click(form, "buttonSearch_Click");
            return form;
        }

        [Fact]
        public void MostCommonWordsAreCountedWithoutTagsOrShortWords()
        {
            string url = ServeOnce("<html><body><h1>Apple</h1>\r\n<p>apple banana,\n\t<b>apple</b> banana cherry an to</p></body></html>");

            Form1 form = Search(url, true, false);

            // Expects the h1, p and b tags to be gone and words to be counted without regard to
            // case: Apple, apple and apple give 3. The two-letter words an and to are expected to
            // be left out.
            Assert.Equal(new[] { "apple (3)", "banana (2)", "cherry (1)" }, Items(form, "listWords"));
            // Child index 0 means the list view is at the front of the form's z-order.
            Assert.Equal(0, form.Controls.GetChildIndex(Get<ListView>(form, "listWords")));
        }

        [Fact]
        public void PalyndromesAndWordsComeFromOneFetchAndPalyndromesComesToFront()
        {
            string url = ServeOnce("<html><body><p>never odd or even level</p></body></html>");

            Form1 form = Search(url, true, true);

            // Spaces are expected to be dropped, so "never odd or even" is found as one
            // palyndrome.
            Assert.Equal(new[] { "neveroddoreven" }, Items(form, "listPalyndromes"));
            Assert.Contains("level (1)", Items(form, "listWords"));
            Click(form, "buttonViewPalyndromes_Click");
            Assert.Equal(0, form.Controls.GetChildIndex(Get<ListView>(form, "listPalyndromes")));
        }

        [Fact]
        public void InputChecksShowTheirMessages()
        {
            Assert.Equal("ERROR: \"https://\" is not a valid URL", Get<Label>(Search("", true, false), "label1").Text);
            Assert.Equal("ERROR: \"https://not a url\" is not a valid URL", Get<Label>(Search("not a url", true, false), "label1").Text);
            Assert.Equal("Choose something to do", Get<Label>(Search("http://127.0.0.1/", false, false), "label1").Text);
            // Nothing is expected to listen on port 1, so the fetch fails.
            Assert.StartsWith("ERROR: ", Get<Label>(Search("http://127.0.0.1:1/", true, true), "label1").Text);
        }
    }
}
