/*
 * Parses a server reply expected as an esreply root holding a result element with an integer code
 * and a data element. The constructor sets Result, DataReceived and, when data has a command
 * attribute, the Command answered. Any exception is logged and leaves Result as RESPONSE_UNKNOWN.
 * MessageResponseCode logs a localized text for a code, and GetMessages reads message texts from
 * the data element.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace SolbeTor
{
  class ApiResponse
  {
    /// <summary>
    /// Only codes listed here are accepted from a reply; anything else stays RESPONSE_UNKNOWN.
    /// </summary>
    internal enum ResultCodes
    {
      SERVER_ERROR = 1000,
      XML_PARSE_ERROR = 900,
      XML_AUTH_ERROR = 100,
      XML_USER_RESTRICTED = 90,
      INSUFFICIENT_BALANCE = 85,
      XML_PARSED_OK = 80,
      XML_DATA_ERROR = 50,
      NO_CHANGES_MADE = 5,
      _SUCCESS = 0,
      RESPONSE_UNKNOWN = -1
    };

    private XmlDocument _doc;
    internal ResultCodes Result
    {
      get;
      private set;
    }

    internal ApiCommand.ClientApiCommands Command
    {
      get;
      private set;
    }

    internal XmlElement DataReceived
    {
      get;
      private set;
    }

    internal ApiResponse(string responsedata)
    {
      _doc = new XmlDocument();
      try
      {
        _doc.LoadXml(responsedata);
        XmlElement el = (XmlElement)_doc.SelectSingleNode("/esreply");
        XmlElement result = (XmlElement)el.SelectSingleNode("result");
        XmlElement data = (XmlElement)el.SelectSingleNode("data");
        // Starts as unknown so a reply without result or data, or with a non-numeric or unlisted
        // code, ends as RESPONSE_UNKNOWN. A result of 80 becomes XML_PARSED_OK, while 42 stays
        // unknown.
        Result = ResultCodes.RESPONSE_UNKNOWN;
        if (el != null && data != null && result != null)
        {
          // Kept even when the code proves unknown, so GetMessages can still read the server's
          // messages.
          DataReceived = data;
          int intResult = 0;
          if (int.TryParse(result.InnerText, out intResult))
          {
            if (Enum.IsDefined(typeof(ResultCodes), intResult))
            {
              Result = (ResultCodes)intResult;
              if (ResultCodes.INSUFFICIENT_BALANCE == Result)
              {
                Logger.LogError(Properties.Globalizer._SERVER, Properties.Globalizer._INSUFFICIENT_BALANCE);
              }

              // Without this attribute Command keeps its default value 0, which matches no listed
              // command.
              if (data.HasAttribute("command"))
              {
                Command = ApiCommand.ParseCommandString(data.Attributes["command"].Value);
              }
            }
          }
        }
      }
      catch (Exception e)
      {
        Logger.LogError("ApiResponse constructor", "LoadXml fail.", e);
        Result = ResultCodes.RESPONSE_UNKNOWN;
      }
    }

    /// <summary>
    /// Codes without their own case, including _SUCCESS, XML_PARSED_OK and RESPONSE_UNKNOWN, reach
    /// the default and are logged as an unknown server reply.
    /// </summary>
    public static void MessageResponseCode(ResultCodes code)
    {
      switch (code)
      {
        case ResultCodes.INSUFFICIENT_BALANCE:
          Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._INSUFFICIENT_BALANCE);
          break;
        case ResultCodes.NO_CHANGES_MADE:
          Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._NO_CHANGES_MADE);
          break;
        case ResultCodes.SERVER_ERROR:
          Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._SERVER_ERROR);
          break;
        case ResultCodes.XML_AUTH_ERROR:
          Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._INVALID_LOGIN_PASS);
          break;
        case ResultCodes.XML_PARSE_ERROR:
          Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._INVALID_REQUEST_FORMAT);
          break;
        case ResultCodes.XML_DATA_ERROR:
          Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._INVALID_XML_DATA);
          break;
        case ResultCodes.XML_USER_RESTRICTED:
          Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._USER_NOT_AUTHORIZED);
          break;
        default:
          Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._UNKNOWN_SERVER_REPLY);
          break;
      }
    }

    /// <summary>
    /// Collects the inner text of each messages/message element under data, in document order; the
    /// list is empty, never null, when no data was received.
    /// </summary>
    public List<string> GetMessages()
    {
      List<string> lsMessages = new List<string>();

      if (null != DataReceived)
      {
        XmlNodeList msgs = DataReceived.SelectNodes("messages/message");
        if (null != msgs)
        {
          foreach (XmlElement msg in msgs)
          {
            lsMessages.Add(msg.InnerText);
          }
        }
      }

      return lsMessages;
    }
  }
}
