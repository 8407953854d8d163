/*
 * Drives TWinForm1 under the pt-PT culture, finding its controls by name. It checks the default
 * inputs and the outputs that Button1 and Button2 produce. It also checks that a non-numeric IB_FS
 * makes either click throw FormatException and leave OB_PDR unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using gear;
using Xunit;

namespace gear.Tests
{
    public class FormTests
    {
        static TWinForm1 Open()
        {
            // pt-PT uses a comma as the decimal separator, so expected texts such as "2,083"
            // depend on it being set before the form is built.
            CultureInfo.CurrentCulture = new CultureInfo("pt-PT");
            var form = new TWinForm1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Find searches child controls recursively, and [0] throws if no control has that name.
        /// </summary>
        static string Text(Form form, string name) => form.Controls.Find(name, true)[0].Text;

        /// <summary>
        /// PerformClick raises the Click handler directly, so an exception from the handler reaches
        /// the test.
        /// </summary>
        static void Click(Form form, string name) => ((Button)form.Controls.Find(name, true)[0]).PerformClick();

        [Fact]
        public void StartShowsDefaultsAndPlaceholder()
        {
            using (var form = Open())
            {
                Assert.Equal("GEARING XT660 R/X", form.Text);
                Assert.Equal("2,083", Text(form, "IB_PRIMARY"));
                Assert.Equal("7500", Text(form, "IB_E_SPEED"));
                var picture = (PictureBox)form.Controls.Find("PictureBox1", true)[0];
                // The background image must be loaded at its expected pixel size.
                Assert.Equal(new System.Drawing.Size(432, 192), picture.BackgroundImage.Size);
            }
        }

        [Fact]
        public void EngineRpmCaculateGivesRoadSpeeds()
        {
            using (var form = Open())
            {
                Click(form, "Button1");
                Assert.Equal("3", Text(form, "OB_PDR"));
                Assert.Equal(new[] { "57,8676524243879", "89,0271575759814", "125,799244400843", "159,151959363003", "188,126308271742" },
                    new[] { Text(form, "OB_1"), Text(form, "OB_2"), Text(form, "OB_3"), Text(form, "OB_4"), Text(form, "OB_5") });
                // The first click already wrote "3" to OB_PDR, so the check after the failed click
                // shows that it kept this value.
                form.Controls.Find("IB_FS", true)[0].Text = "15x";
                Assert.Throws<FormatException>(() => Click(form, "Button1"));
                Assert.Equal("3", Text(form, "OB_PDR"));
            }
        }

        [Fact]
        public void VelocityCaculateGivesEngineRpm()
        {
            using (var form = Open())
            {
                Click(form, "Button2");
                Assert.Equal("3", Text(form, "OB_PDR"));
                Assert.Equal(new[] { "12960,6087093299", "8424,39566106447", "5961,88000629177", "4712,47732671237", "3986,68323898989" },
                    new[] { Text(form, "OB_RPM1"), Text(form, "OB_RPM2"), Text(form, "OB_RPM3"), Text(form, "OB_RPM4"), Text(form, "OB_RPM5") });
                form.Controls.Find("IB_FS", true)[0].Text = "15x";
                Assert.Throws<FormatException>(() => Click(form, "Button2"));
                Assert.Equal("3", Text(form, "OB_PDR"));
            }
        }
    }
}
