// Stand-in for the maker's framework MicroIO (the Mio controls), which can't be had:
// only the members that IxleLor calls, written from those calls.
using System.Drawing;
using System.Windows.Forms;

namespace MicroIO.Forms.Common
{
    internal static class MioBind
    {
        /// <summary>
        /// Liga a propriedade do controlo à do registo; o que se escreve passa logo para o registo.
        /// Sem registo o controlo fica por ligar.
        /// </summary>
        internal static void DataBind(Control controlo, string propriedadeControlo, object source, string property)
        {
            controlo.DataBindings.Clear();
            if (source != null)
                controlo.DataBindings.Add(propriedadeControlo, source, property, true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }

    public class MioTextBox : TextBox
    {
        public enum DataTypes { Text, Integer }

        public DataTypes DataType { get; set; }

        public bool HasSearchDelay { get; set; }

        public string HourFormat { get; set; }

        public void DataBind(object source, string property)
        {
            MioBind.DataBind(this, "Text", source, property);
            if (source == null) Text = "";
        }
    }

    public class MioDateTimePicker : DateTimePicker
    {
        public void DataBind(object source, string property)
        {
            MioBind.DataBind(this, "Value", source, property);
        }
    }

    public class MioLabel : Label
    {
        public bool DoNotTranslate { get; set; }

        public bool IsTranslated { get; set; }
    }

    public class MioBotao : Button
    {
        public enum Formatos { Normal }

        public enum Tipos { Normal, Cancelar }

        public string CommandKey { get; set; }

        public bool DefaultButton { get; set; }

        public bool Enabled2 { get; set; }

        public Formatos Formato { get; set; }

        public Icon Icone { get; set; }

        public string IconKey { get; set; }

        public bool IsTranslated { get; set; }

        public string ShortcutText { get; set; }

        public bool ShowShortcut { get; set; }

        public Tipos Tipo { get; set; }
    }
}

namespace MicroIO.Forms.Containers
{
    public class MioGroupBox : GroupBox
    {
        public bool DoNotTranslate { get; set; }
    }
}
