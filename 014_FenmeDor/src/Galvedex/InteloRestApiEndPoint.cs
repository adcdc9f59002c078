#region: HttpVerb
/// <summary>
/// HTTP вызовы посредством REST протокола
/// </summary>
public enum HttpVerb
{
  /// <summary>
  /// Запрос данных
  /// </summary>
  GET,

  /// <summary>
  /// Обновление данных
  /// </summary>
  PUT,

  /// <summary>
  /// Удаление данных
  /// </summary>
  DELETE,

  /// <summary>
  /// Вставка/создание новых данных
  /// </summary>
  POST, 

  /// <summary>
  /// The only verb without a doc comment. Its position after POST fixes its numeric value at 4.
  /// </summary>
  OPTIONS
}
#endregion
namespace Galvedex
{
  #region: GalvedexEndPointType
  /// <summary>
  /// Тип Rest Api Galvedex metods
  /// </summary>
  public enum GalvedexEndPointType
  {
    /// <summary>
    /// Получить весь список типов событий
    /// GET (/rest/dictionary/eventtypes)
    /// </summary>
    dicEventTypeList,

    /// <summary>
    /// Обновить или создать тип события
    /// PUT(/rest/dictionary/eventtypes/{event per type id})
    /// </summary>
    objEventType,

    /// <summary>
    /// Получить полный список атрибутов типов событий
    /// GET(/rest/dictionary/eventAttributes/{eventTyprId})
    /// </summary>
    dicEventAttributeList,

    /// <summary>
    /// Обновить или создать атрибут типа события
    /// PUT(/rest/dictionary/eventAttributes/{attId})
    /// </summary>
    objEventAttribute,

    /// <summary>
    /// Получить полный список всех типов предупреждений
    /// GET(/rest/dictionary/alertTypes)
    /// </summary>
    dicAlertTypeList,

    /// <summary>
    /// Обновить или создать атрибут типа события
    /// PUT(/rest/dictionary/alertTypes/{eventTypeId})
    /// </summary>
    objAlertType,

    #region: API-методы клиентской части системы
    /// <summary>
    /// Получить полный список доступных клиентских аккаунтов
    /// GET(/rest/client/list)
    /// </summary>
    clientList,

    /// <summary>
    /// Обновить или создать запись о клиенте
    /// PUT(/rest/client/{pptId})
    /// </summary>
    client,

    /// <summary>
    /// Получить полный список GSM-терминалов доступных клиенту, отсортированный в естественном порядке
    /// GET(/rest/clientbox/list)
    /// </summary>
    clientBoxList,

    /// <summary>
    /// Обновить или создать запись о GSM-терминале доступном клиенту
    /// PUT(/rest/clientbox/{gsabId})
    /// </summary>
    clientBox,

    /// <summary>
    /// Получить полный список ТС доступных клиенту, отсортированные в естественном порядке
    /// GET(/rest/clientvehicle/list)
    /// </summary>
    clientVehicleList,

    /// <summary>
    /// Обновить или создать описание ТС доступного клиенту, в том числе связь с трекером GSM-терминала, сменить статус на активный или заблокировать
    /// PUT(/rest/clientvehicle/{tabId})
    /// </summary>
    clientVehicle,

    /// <summary>
    /// Получить полный список прицепов, доступных клиенту, отсортированные в естественном порядке (по числовому и алфавитному порядку начала с первого)
    /// GET(/rest/clienttrailer/list)
    /// </summary>
    clientTrailerList,

    /// <summary>
    /// Обновить или создать описание прицепа, доступного клиенту, сменить статус на активный или заблокировать
    /// PUT(/rest/clienttrailer/{traId})
    /// </summary>
    clientTrailer,

    /// <summary>
    /// Получить полный список водителей, доступных клиенту, отсортированные в алфавитном порядке
    /// GET(/rest/clientdriver/list)
    /// </summary>
    clientDriverList,

    /// <summary>
    /// Обновить или создать описание пользователя и/или водителя, или включить/отключить регистрационную запись для водителя
    /// PUT(/rest/clientdriver/{fioId})
    /// </summary>
    clientDriver,

    /// <summary>
    /// Получить полный список текущих позиций ТС/Трекеров доступными клиенту
    /// GET(/rest/clientposition/list)
    /// </summary>
    clientPositionsCurrent,

    /// <summary>
    /// Получить список изменений в позициях ТС/Трекеров начиная с позиции
    /// GET(/rest/clientposition/list/{dataId})
    /// </summary>
    clientPositions,

    /// <summary>
    /// Получить полный список событий поступивших от GSM-терминалов клиенту начиная с даты и времени
    /// GET(/rest/clientmessage/list/{timeUtc})
    /// </summary>
    clientMessageList,

    /// <summary>
    /// Обновить статус события присланного клиенту
    /// PUT(/rest/clientmessage/{cmeId})
    /// </summary>
    objMessage, 

    /// <summary>
    /// Получить список ВремяРабочее+ВремяОтдыха для ТС начиная с даты и времени
    /// GET(/rest/clientWorkingTime/{tabId}/{timeUtc})
    /// </summary>
    clientWorkingTimeList,

    /// <summary>
    /// Получить список ВремяРабочее+ВремяОтдыха для ВОДИТЕЛЯ начиная с даты и времени
    /// GET(/rest/clientWorkingTime/driver/{fioId}/{timeUtc})
    /// </summary>
    clientDriverWorkingTimeList,

    /// <summary>
    /// Обновить данные по работе водителя либо внести новые данные
    /// PUT(/rest/clientWorkingTime/{worId})
    /// </summary>
    objWorkingTime,

    /// <summary>
    /// Получить список предупреждений клиента
    /// GET(/rest/client/{pptId}/alerts)
    /// </summary>
    clientAlerts,
    
    /// <summary>
    /// Получить список геозон, доступных клиенту
    /// GET(/rest/clientgeofence/list)
    /// </summary>
    clientGeofenceList,

    /// <summary>
    /// Внести новую геозону в общий список, определив параметры, описание, тип, источник и коллекцию точек
    /// PUT(/rest/clientgeofence)
    /// </summary>
    objGeofence,

    /// <summary>
    /// Внести информацию о посещении зоны проезда, водителем
    /// PUT(/rest/clientgeofence/box/{bsaId}/item/{boxItemId}/passage)
    /// </summary>
    objBoxPassage,

    /// <summary>
    /// PUT(/rest/clientgeofence/box/{bsaId}/item/{boxItemId}point)
    /// </summary>
    objBoxPassagePoint,

    /// <summary>
    /// Получить список сканированных документов для водителя (ДокументовПутевых/ДокументовДляОформленияРасходовНаСГМ)
    /// GET (/rest/scan/list/driver/{fioId})
    /// </summary>
    clientScanList,

    /// <summary>
    /// Обновить состояние сканированного документа (обработан/не обработан)
    /// PUT (/rest/scan/{picId})
    /// </summary>
    objScan,

    /// <summary>
    /// Получить содержимое сканированного документа
    /// GET (/rest/scan/{picId}/body)
    /// </summary>
    objScanContent,
    
    /// <summary>
    /// Получить список (динамических) отчетов для использования водителем или техником
    /// GET (/rest/report/definition/list/{timeUtc})
    /// </summary>
    clientReportList,

    /// <summary>
    /// Обновить отчет таким как он есть и полностью или создать отчет
    /// PUT (/rest/report/definition/{repId})
    /// </summary>
    objReport,

    /// <summary>
    /// Получить список привязок отчетов для вызова по ключу при совершении действия
    /// GET (/rest/report/definition/key/list)
    /// </summary>    
    clientReportKeyList,

    /// <summary>
    /// Обновить привязку отчета к ключу или создать ее
    /// PUT (/rest/report/definition/key/{rekId})
    /// </summary>
    objReportKey,

    /// <summary>
    /// Получить список вопросов, из которых формируются формы отчетов
    /// GET (/rest/report/definition/question/list)
    /// </summary>
    clientReportQuestionList,

    /// <summary>
    /// Обновить вопрос или создать
    /// PUT (/rest/report/definition/question/{quedId})
    /// </summary>
    objReportQuestion,

    /// <summary>
    /// Список возможных вариантов ответов для вопросов с выбором
    /// GET (/rest/report/definition/question/selection/list/{timeUtc})
    /// </summary>
    clientReportQuestionSelectionList,

    /// <summary>
    /// Обновить или создать новый вариант ответа на вопрос
    /// PUT (/rest/report/definition/question/selection/{itmId})
    /// </summary>
    objReportQuestionSelection,

    /// <summary>
    /// Обновить вопрос с выводом текста или создать
    /// PUT (/rest/report/definition/question/selection/text/{quedId})
    /// </summary>
    objReportQuestionText,
    
    /// <summary>
    /// Обновить вопрос с выводом группы вопросов или создать его
    /// PUT (/rest/report/definition/question/selection/context/{quedId})
    /// </summary>
    objReportQuestionContext,

    /// <summary>
    /// Обновить вопрос со скрытыми в отчете внутренними данными или создать его
    /// PUT (/rest/report/definition/question/selection/hidden/{quedId})
    /// </summary>
    objReportQuestionHidden,

    /// <summary>
    /// Обновить вопрос появляющийся при выполнении действий (когда отчет должен быть предоставлен в обязательном порядке, вне зависимости от наличия задачи), либо создать такой вопрос
    /// PUT (/rest/report/definition/question/selection/popup/{quedId})
    /// </summary>
    objReportQuestionPopup,
 
    /// <summary>
    /// Получить список привязок вопросов и вариантов ответов по ascriptId и timeUtc
    /// GET (/rest/report/definition/question/selection/ascription/list/{timeUtc})
    /// </summary>
    clientReportAscriptionList,

    /// <summary>
    /// Обновить привязку вопроса с вариантом ответа к вопросу с вариантом ответа, либо создать такую привязку
    /// PUT (/rest/report/definition/question/selection/ascription/{ascriptId})
    /// </summary>
    objReportAscription,

    /// <summary>
    /// Получить список ответов (коротко, сразу все вопросы и варианты ответов раскрываются при загрузке) начиная с даты и времени UTC
    /// GET (/rest/response/list/{timeUtc})
    /// </summary>
    clientResponseList,

    /// <summary>
    /// Получить отдельный список ответов по типу запроса (отчет/вопрос/опция)
    /// GET (/rest/report/response/list/{requestType}/{timeUtc})
    /// </summary>
    clientReportResponseList,
    
    /// <summary>
    /// Получить один ответ на отчет по repId (полный список ответов, на уровне вариантов)
    /// PUT (/rest/report/response/{rsnId})
    /// </summary>
    objReportResponse,

    /// <summary>
    /// Получить список обновляемых вопросов начиная с даты и времени
    /// GET (/rest/report/response/info/{timeUtc})
    /// </summary>
    objReportResponseInfo,

    /// <summary>
    /// Получить отдельный список запросов по типу запроса (отчет/вопрос/опция)
    /// GET (/rest/queryword/list/{requestType}/{timeUtc})
    /// </summary>
    clientReportResponseQuestionList,
    
    /// <summary>
    /// Получить один ответ на вопрос по qasId (полный список ответов, на уровне вариантов)
    /// PUT (/rest/report/response/info/{qasId})
    /// </summary>
    objReportResponseQuestion,

    /// <summary>
    /// Какие поручения закреплены за данным водителем
    /// GET (/rest/errand/list)
    /// </summary>
    clientErrandList,

    /// <summary>
    /// Обновить или создать поручение
    /// PUT(/rest/errand/{ordId})
    /// </summary>
    objErrand,

    /// <summary>
    /// Какие поручения закреплены за данным водителем начиная с даты и времени UTC когда было изменено состояние
    /// GET (/rest/errand/event/list/{timeUtc})
    /// </summary>
    clientErrandEventList,

    /// <summary>
    /// Обновить или создать которое внесено техникой на устройстве
    /// PUT(/rest/errand/event/{eveId})
    /// </summary>
    objErrandEvent,

    /// <summary>
    /// Какие погрузки/выгрузки по поручениям закреплены за данным водителем начиная с даты и времени событий
    /// GET (/rest/errand/event/parcel/list/{timeUtc})
    /// </summary>
    clientErrandEventParcelList,

    /// <summary>
    /// Обновить или создать событие по точке для поручения (когда именно погрузка/выгрузка совершена, с точностью до секунды)
    /// PUT(/rest/errand/event/parcel/{hopId})
    /// </summary>
    objErrandEventParcel,

    /// <summary>
    /// Какие погрузки/выгрузки по поручениям закреплены за данным водителем начиная с даты и времени событий
    /// GET (/rest/errand/event/parcel/cargo/list/{timeUtc})
    /// </summary>
    clientErrandEventParcelCargoList,

    /// <summary>
    /// Обновить параметры груза в точке поручения
    /// PUT(/rest/errand/event/parcel/cargo/{cpoId})
    /// </summary>
    objErrandEventParcelCargo,

    /// <summary>
    /// Какие параметры по грузам в погрузках/выгрузках по поручениям закреплены за данным водителем для техники настроенной на обработку этих параметров
    /// GET (/rest/errand/event/parcel/cargo/attribute/list/{timeUtc})
    /// </summary>
    clientErrandEventParcelCargoAttributeList,

    /// <summary>
    /// Обновить или внести параметры груза в точке поручения в которые внесено техникой на устройстве
    /// PUT(/rest/errand/event/parcel/cargo/attribute/{crgId})
    /// </summary>
    objErrandEventParcelCargoAttribute,

    /// <summary>
    /// Журнал событий по исполнению поручений по водителям начиная с даты и времени UTC
    /// GET (/rest/errand/journal/{timeUtc})
    /// </summary>
    clientErrandLogList,

    /// <summary>
    /// Обновить или создать событие журнала исполнения поручения
    /// PUT(/rest/errand/journal/{jouId})
    /// </summary>
    objErrandLog,

    /// <summary>
    /// Получить список ВремяРабочее+ВремяОтдыха для ТС на данный момент
    /// GET(/rest/clientWorkingTimeCurrent/{tabId}/)
    /// </summary>
    clientWorkingTimeCurrentList,
    #endregion

    /// <summary>
    /// Lista raportów (definicje, wersja 1)
    /// GET(/client/{client_id}/reportList)
    /// </summary>
    report_v1,

    /// <summary>
    /// Definicja raportu (X-Version 2 na żądanie)
    /// GET(/client/{client_id}/report/{id})
    /// </summary>
    report,

    /// <summary>
    /// Definicja raportu źródłowa, z pytaniami (X-Depth)
    /// GET(/client/{client_id}/report/{id})
    /// </summary>
    reportV2,

    /// <summary>
    /// Lista zleceń
    /// GET(/client/{client_id}/errandList)
    /// </summary>
    errand,

    /// <summary>
    /// Zlecenie ze zdarzeniami (X-Depth)
    /// GET(/client/{client_id}/errand/{id})
    /// </summary>
    errandDef,

    /// <summary>
    /// One past the last real endpoint. Loops and arrays sized by endpoint type rely on it, so new
    /// members must go before it and this expression must then point at the new last member.
    /// </summary>
    EndOfList = errandDef + 1,

    /// <summary>
    /// Not an endpoint: the value for a type that could not be read (no entry in EndPointDictionary).
    /// </summary>
    unknown = -1
  }
  #endregion


  #region: GalvedexRestClientRequestEventArgs
  // GalvedexRestClientRequestHandler is declared once, in GalvedexRESTServices.cs.
  #endregion
  #region OrderStats
  /// <summary>
  /// Numeric values are fixed and may be stored or sent as integers, so existing numbers must not
  /// be renumbered.
  /// </summary>
  public enum OrderStat
  {
    #region: member of
    /// <summary>
    /// na gacie
    /// </summary>
    edit = 0,
    /// <summary>
    /// na gotowe
    /// </summary>
    ready = 1,
    /// <summary>
    /// выведено на автомобиль
    /// </summary>
    sent = 2, 
    /// <summary>
    /// выполняется
    /// </summary>
    busy = 3, 
    /// <summary>
    /// выполнено
    /// </summary>
    closed = 4,  
    /// <summary>
    /// заархивировано
    /// </summary>
    archived = 5, 
    /// <summary>
    /// прочитано
    /// </summary>
    read = 6,
    /// <summary>
    /// отвергнуто
    /// </summary>
    rejected = 7
    #endregion
  }
  #endregion
  #region: OrdTasCrgStats
  /// <summary>
  /// Values skip 1 and 2, so they cannot be treated as a dense range or as array indexes.
  /// </summary>
  public enum OrderTaskStat
  {
    /// <summary>
    /// готов
    /// </summary>
    ready = 0,

    /// <summary>
    /// выполняется
    /// </summary>
    busy = 3,

    /// <summary>
    /// прибытие
    /// </summary>
    arrival = 4, 

    /// <summary>
    /// начало работ
    /// </summary>
    start = 5,

    /// <summary>
    /// работы выполнены
    /// </summary>
    finish = 6
  }
  #endregion
  #region: OrderStatTech
  /// <summary>
  /// The subset of order states a device may set. Each value is cast from OrderStat so both enums
  /// keep the same numbers.
  /// </summary>
  public enum OrderStatTech
  {
    #region: members of
    /// <summary>
    /// na gacie
    /// </summary>
    edit = (int)OrderStat.edit,
    /// <summary>
    /// na gotowe
    /// </summary>
    ready = (int)OrderStat.ready,
    /// <summary>
    /// выведено на автомобиль
    /// </summary>
    sent = (int)OrderStat.sent
    #endregion
  }
  #endregion
  #region: ReportQuestionType
  /// <summary>
  /// The value 7 is unused and wait is 8. Code that converts integers must not assume the values
  /// are contiguous.
  /// </summary>
  public enum ReportQuestionType
  {
    #region: members of
    text = 1,

    selectionList = 2,

    context = 3,

    hidden = 4,

    popup = 5,
    
    scan = 6,
    
    wait = 8
    #endregion
  }
  #endregion
  #region: ReportDefQuestionType
  /// <summary>
  /// Question "type" codes of a report definition as the service sends them; the same numbers as
  /// ReportQuestionType, where a single-choice question is "radio".
  /// </summary>
  public enum ReportDefQuestionType
  {
    text = 1,
    radio = 2,
    context = 3,
    hidden = 4,
    popup = 5,
    scan = 6,
    wait = 8
  }
  #endregion
  /// <summary>
  /// Numbering starts at 1, so a zero value is not a valid text option type.
  /// </summary>
  public enum ReportTextOptionType
  {
    memo = 1,
    text = 2,
    currency = 3,
    integer = 4,
    float1 = 5
  }
}//namespace Galvedex

namespace FenmeDor
{
  #region: MessageStat
  /// <summary>
  /// Values are spaced and ordered so that states can be compared numerically, for example sent and
  /// later states are 10 or more. edit is below ready and error sits at the top. Keep this order if
  /// adding states.
  /// </summary>
  public enum MessageStat
  {
    edit = -1,
    ready = 0,
    overdue = 2,
    sending = 3,
    hold = 4,
    re_sending = 6,
    sent = 10,
    delivered = 20,
    read = 30,
    replied = 40,
    error = 99,

    // The names the services use for the states of one send (028 DraleTra, 047 PelreVex).
    SUBMITTED = sending,
    DELIVERED = delivered,
    ERROR = error,
    SendProcessed = sending,
    SetSucceeded = delivered,
    ProcessError = error
  }
  #endregion
}//namespace FenmeDor
