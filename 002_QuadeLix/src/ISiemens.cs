using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace QuadeLix  
{
    /// <summary>
    /// Interfejs klasy Siemens
    /// </summary>
    [Guid("EAD868B7-1C74-4a1a-BD5D-E74476E43518")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISiemens
    {
        #region "Ustawienia"

        /// <summary>
        /// Zwraca opis ostatniego bledu
        /// </summary>
        string GetLastError();

        /// <summary>
        /// ustawia login w srodowisku FM
        /// </summary>
        void SetUser(string _user);

        /// <summary>
        /// ustawia haslo w srodowisku FM
        /// </summary>
        void SetPassword(string _password);

        /// <summary>
        /// zwraca identyfikator sesji. zwraca puste jesli nie udalo sie nawiazac polaczenia, pelny ciag jesli polaczenie nastapilo
        /// </summary>
        string GetSessionID();

        /// <summary>
        /// zwraca liczbe organizacji widocznych dla uzytkownika w zrodle danych
        /// </summary>
        int GetOrganisationsCount();

        /// <summary>
        /// laczy sie z organizacja podana pod indexem. wymagane: wczesniej wykonac funkcje GetOrganisationsCount
        /// </summary>
        /// <param name="index">numer organizacji</param>
        bool SetUsingOrganisation(int index);

        /// <summary>
        /// zwraca nazwe organizacji pod indexem. wymagane: wczesniej wykonac funkcje GetOrganisationsCount
        /// </summary>
        string GetOrganisationName(int index);

        /// <summary>
        /// zwraca ciąg znaków, zawierajacy organizacje oraz ich identyfikatory
        /// </summary>
        string GetOrganisationsXML();

        /// <summary>
        /// Passes the text through as a query; results come back as a string, like the other
        /// readers here, not as a row count.
        /// </summary>
        string QuerySQL(string sql);

        #endregion

        #region "Pakiety danych"

        #region "GPS"

        /// <summary>
        /// zwraca true jeżeli następny pakiet jest dostępny
        /// </summary>
        bool IsNextGPSPosition();        

        /// <summary>
        /// zwraca dane z dostepnego pakietu w zadanym formacie
        /// </summary>
        string GetNextGPSPosition();

        /// <summary>
        /// pobiera pozycje GPS, z liczbą podaną w parametrze wywołania, najświeższe pozycje z wybranej organizacji 
        /// </summary>
        /// <param name="x">ile ostatnich rekordow pozycji GPS ma zostać pobranych</param>
        /// <returns>liczba odczytanych rekordów</returns>
        int GetGPSPositionsXMostRecent(int x);

        /// <summary>
        /// pobiera pozycje GPS, z przedziału obustronnie domkniętego podanego w parametrach funkcji
        /// </summary>
        /// <param name="x">identyfikator rekordu GPS (xwObjectPosition) </param>
        /// <param name="y">identyfikator rekordu GPS (xwObjectPosition) </param>
        /// <param name="active">czy pobrać jedynie aktywne obiekty</param>
        /// <returns>liczba odczytanych rekordów</returns>
        int GetGPSPositionsByIDBetweenXY(int x, int y, bool active);

        /// <summary>
        /// pobiera pozycje GPS od wskazanej pozycji GPS (w tym) do końca
        /// </summary>
        /// <param name="id">identyfikator pozycji GPS</param>
        /// <param name="active">czy pobrać jedynie aktywne obiekty</param>
        /// <returns>liczba odczytanych rekordów</returns>
        int GetGPSPositionsSinceID(int id, bool active);

        #endregion

        #region "Komunikaty\Statusy"

        /// <summary>
        /// true jeżeli jest dostępny kolejny rekord, false jeżeli nie
        /// </summary>
        bool IsNextMeg();
        
        /// <summary>
        /// Reads the records loaded by GetMsg_AfterDate. IsNextMeg is its companion check and is
        /// spelled differently from IsNextMessage.
        /// </summary>
        string GetNextMsg();
        
        /// <summary>
        /// Unlike the other loaders, this one takes the record count, the message type filter, the
        /// start time and the sort order together, so one call can page forward or backward from a
        /// date.
        /// </summary>
        int GetMsg_AfterDate(int recordCount, string types, DateTime startDT, bool descending);
        
        /// <summary>
        /// This pair reads the records loaded by GetMessagesXMostRecent and GetMessagesAfterDate.
        /// It is separate from the IsNextMeg and GetNextMsg pair.
        /// </summary>
        bool IsNextMessage();
        string GetNextMessage();
        
        int GetMessagesXMostRecent(int x, string types);
        
        /// <param name="types">identyfikatory typow komunikatow</param>
        int GetMessagesAfterDate(DateTime from, string types);
        #endregion

        #region "Zdarzenia"
        /// <summary>
        /// As with GPS positions, call the check before each read; a read takes the next record
        /// loaded by the most recent Get...Events call.
        /// </summary>
        bool IsNextEvent();
        string GetNextEvent();
        /// <summary>
        /// ids filters the event identifiers and has the same role as types for messages.
        /// </summary>
        int GetEventsXMostRecent(int x, string ids);
        int GetEventsByIDBetweenXY(int x, int y, string ids);
        int GetEventsSinceID(int id, string ids);
        #endregion

        #region "Transakcje paliwowe"
        /// <summary>
        /// Same read loop as the other data packets, but the loaders take no filter.
        /// </summary>
        bool IsNextFuelTransaction();
        string GetNextFuelTransaction();
        int GetFuelTransactionsXMostRecent(int x);
        int GetFuelTransactionsByIDBetweenXY(int x, int y);
        int GetFuelTransactionsSinceID(int id);
        #endregion

        #region "Aktywnosci kierowcow"
        bool IsNextDriverActivity();
        string GetNextDriverActivity();
        /// <summary>
        /// Driver activity is located by start ID, sequence number and date together, with
        /// recordCount limiting the batch.
        /// </summary>
        int GetDriverActivityByID(int startID, int startSeq, int recordCount, DateTime startDT);
        #endregion

        #region "Ramki danych FMS "
        bool IsNextFMTerminalData();
        string GetNextFMTerminalData();
        /// <summary>
        /// Each FMS frame loader also takes dtStart as a lower time bound, besides the count or ID
        /// range.
        /// </summary>
        int GetFMTerminalDataXMostRecent(int cnt, DateTime dtStart);
        int GetFMTerminalDataByIDBetweenXY(int x, int y, DateTime dtStart);
        int GetFMTerminalDataSinceID(int id, int cnt, DateTime dtStart);
        #endregion
        #endregion
    }
}
