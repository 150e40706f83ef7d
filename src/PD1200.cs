using System;
using System.Threading;
using System.IO.Ports;

class PD1200
{
    static void Main()
    {
        try
        {
            PD1200 pd = new PD1200();

            Console.Clear();

            Console.WriteLine("Pole Display Test Application (64-bit compatable)");
            Console.WriteLine();
            Console.WriteLine();

            Console.WriteLine("   ...sending data to COM2 ...");

            using SerialPort sp = new SerialPort("COM2", 9600, Parity.None, 8, StopBits.One);
            sp.Open();

            // This "Clears" the Pole Display.
            sp.Write(Convert.ToChar(31).ToString());
            sp.Write(Convert.ToChar(17).ToString());

            // Send Prompt message to the VFD
            for (int j = 1; j < 6; j++)
            {
                for (int i = 32; i < 128; i++)
                {
                    // Characters 32 through 127 are the printable ASCII range, so each pass of
                    // five sends 96 characters, 480 in all, 50 ms apart.
                    sp.Write(Convert.ToChar(i).ToString());
                    pd.ShortPause();
                }
                pd.ShortPause();
            }

            // This Clears the VFD for a READY state.
            sp.Write(Convert.ToChar(31).ToString());
            sp.Write(Convert.ToChar(17).ToString());

            // Scroll a "Block" up and down the line 1 and 2
            for (int j = 1; j < 41; j++)
            {
                // Byte 219 is written raw because the string overload of Write encodes text, and
                // 219 is outside ASCII; forty writes fill both 20-column lines.
                sp.Write(new byte[] { 219 }, 0, 1);
                pd.LongPause();
            }

            sp.Close();
        }
        catch (Exception)
        {         
            // Any exception lands here, including write failures after the port opened; the
            // using declaration has closed the port by then.
            Console.WriteLine("   ...failure cannot open port...");
        }
    }
    void LongPause()
    {
        Thread.Sleep(200);
    }
    void ShortPause()
    {
        Thread.Sleep(50);
    }
}
