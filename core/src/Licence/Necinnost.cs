using System;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Hlídání nečinnosti u sdílené licence: když uživatel déle než App_Necinnost minut (2.config, výchozí 60)
    /// nepohne myší ani nestiskne klávesu, instance uvolní licenci a program se ukončí.
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public class Necinnost : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_MOUSEWHEEL = 0x020A;

        private readonly CountRunInstances _instance;
        private readonly Timer _casovac = new Timer();
        private DateTime _posledniCinnost = DateTime.Now;

        public Necinnost(CountRunInstances instance)
        {
            _instance = instance;
            Application.AddMessageFilter(this);
            _casovac.Interval = 60000;
            _casovac.Tick += Kontrola;
            _casovac.Start();
        }

        private static int LimitMinut
        {
            get
            {
                int m;
                return int.TryParse(AppSettings.GetValueFromGlobalXML("App_Necinnost"), out m) && m > 0 ? m : 60;
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_KEYDOWN || m.Msg == WM_MOUSEMOVE || m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN || m.Msg == WM_MOUSEWHEEL)
                _posledniCinnost = DateTime.Now;
            return false;
        }

        private void Kontrola(object sender, EventArgs e)
        {
            if ((DateTime.Now - _posledniCinnost).TotalMinutes < LimitMinut) return;
            _casovac.Stop();
            Application.RemoveMessageFilter(this);
            _instance.UkonceniInstance();
            Application.Exit();
        }
    }
}
