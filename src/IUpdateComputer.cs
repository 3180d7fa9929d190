namespace Resim_2013
{
    /// <summary>
    /// Das Fenster des Computers, neben dem das Ausgabefenster (FAusgabe) steht.
    /// </summary>
    public interface IUpdateComputer
    {
        int getLeft();
        int getTop();
        int getWidth();
        void Close_Ausgabe();
    }
}
