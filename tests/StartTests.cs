/*
 * Opens the main window as Program.Main does and checks its title prefix, its icon, the two tab
 * captions, and the single menu's two items with 16-pixel images. The window is closed in finally
 * even when an assertion fails.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Configurator.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithTabsMenuAndIcon()
        {
            VelsaRex.MainForm mainForm = Ui.StartMainForm();
            try
            {
                Assert.StartsWith("Конфигуратор модулей расширения", mainForm.Text);
                Assert.NotNull(mainForm.Icon);
                TabControl tabs = Ui.Find<TabControl>(mainForm, "tabControl1");
                Assert.Equal(new[] { "Входы\\Выходы", "Дата\\Время\\Сеть" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                ToolStripMenuItem menu = (ToolStripMenuItem)mainForm.MainMenuStrip.Items[0];
                Assert.Equal("Меню", menu.Text);
                Assert.Equal(new[] { "Поиск устройств", "Выход" }, menu.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                // Only the width is checked, and every item must have an image, or Image.Width
                // throws.
                Assert.All(menu.DropDownItems.Cast<ToolStripItem>(), i => Assert.Equal(16, i.Image.Width));
            }
            finally
            {
                Ui.Close(mainForm);
            }
        }
    }
}
