namespace KsefClientLib
{
  /// <summary>
  /// Member names are lowercase and may be written out as they stand, so renaming them could change
  /// what is sent.
  /// </summary>
  public enum KSeF_Query_Criteria_Invoice_Type
  {
    detail,
    incremental,
    range
  }
  
  public enum KSeF_Query_Criteria_Invoice_Subject_Type
  {
    subject1,
    subject2,
    subject3,
    subjectAuthorized,
  }

  public enum KSeF_Service_Type
  {
    Test,
    Demo,
    Prod
  }

  /// <summary>
  /// Edit is -1, below New, so sessions still being edited stay outside the queue; states otherwise
  /// rise in processing order, with Error last at 99.
  /// </summary>
  public enum KsefOnlineSessionStatus
  {
    Edit = -1,        // edycja sesji - nie przetworzono sesji
    New = 0,          // nowa sesja - postawiono na kolejke
    Open = 10,        // otwarta - trwają operacje - wygenerowano żądanie UPO
    GetKSeF = 20,     // pobrano odpowiedź KSeF, wygenerowano żądanie UPO
    GetUpo = 30,      // pobrano wszystkie UPO 
    FinishedUpo = 40, // zakończono przetwarzan, wszystkie dostępne UPO pobrane
    Tool = 50,		  // operacja przekazana do programu narzędziowego
    Finished = 60,    // potwierdzono poprawne pobranie UPO i przetworzono
    Error = 99        // błąd
  }

  /// <summary>
  /// Omitted marks an invoice skipped by settings, unlike Error, which means importing it into the
  /// database failed.
  /// </summary>
  public enum KsefImportinvoiceStatus
  {
    Downloaded = 0, // pobrana z WebService 
    Imported = 10,  // zaimportowana do modułu księgowego
    Omitted = 20,   // pominięta wg ustawień
    Error = 99      // wystapił błąd importu do bazy
  }

  public enum KSeF_Subject_Name_Type
  {
    none,
    fn,
    pn
  }

  public enum KSeF_Subject_Identifier_Type
  {
    none,
    onip,
    other
  }
}
