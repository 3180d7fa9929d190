namespace Resim_2013
{
    /// <summary>
    /// Rückmeldungen des Steuerwerks und des Rechenwerks an die Oberfläche (FComputer).
    /// </summary>
    public interface IUpdateGUI
    {
        void UpdateGUI_Akku_Operand();
        void UpdateGUI_Register();
        void UpdateGUI_RAM(int ip);
        void UpdateGUI_EA();
        void UpdateGUI_EA(string ausgabeString);
        void UpdateGUI_NL();
        void UpdateGUI_Stop();
    }
}
