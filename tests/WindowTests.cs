/*
 * Opens the window without connecting and checks its startup contents and its language links.
 * Switching to English relabels buttons while the region list keeps its nine entries, so a switch
 * neither drops nor repeats items. Switching back restores the Chinese labels.
 */
using System.Windows.Forms;
using Xunit;

namespace NW.Tests
{
    public class WindowTests
    {
        [Fact]
        public void OpensWithPictureIconAndFilledLists()
        {
            // The using block disposes the window even when an assertion throws.
            using (var form = Rig.Show())
            {
                Assert.NotNull(Rig.Find<PictureBox>(form, "pictureBox1").Image);
                Assert.NotNull(form.Icon);
                var region = Rig.Find<ComboBox>(form, "region_cb");
                Assert.Equal(9, region.Items.Count);
                // RU864 is the ninth and last region.
                Assert.Equal("RU864", region.Items[8]);
                Assert.Equal("参数读取", Rig.Find<Button>(form, "Read_Cmd").Text);
            }
        }

        [Fact]
        public void LanguageLinksRelabelTheWindow()
        {
            using (var form = Rig.Show())
            {
                Rig.ClickLink(form, "EN_LB");
                Assert.Equal("Read", Rig.Find<Button>(form, "Read_Cmd").Text);
                Assert.Equal("Open Uart", Rig.Find<Button>(form, "Uart_Bt").Text);
                Assert.Equal(9, Rig.Find<ComboBox>(form, "region_cb").Items.Count);

                Rig.ClickLink(form, "CN_LB");
                Assert.Equal("参数读取", Rig.Find<Button>(form, "Read_Cmd").Text);
                Assert.Equal("打开串口", Rig.Find<Button>(form, "Uart_Bt").Text);
            }
        }
    }
}
