/*
 * Builds the XML request for one client API command. Each command has an enum value and a fixed
 * upper-case wire name, and GetCommandString and ParseCommandString convert between the two;
 * ApiResponse uses the parser on the command name a reply echoes. An instance holds the command,
 * optional name/value parameters and any number of data nodes added through AddDataNode. ToXml
 * then takes credentials from Config or a login dialog and writes everything under an esrequest
 * root.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace SolbeTor
{
  class ApiCommand
  {
    /// <summary>
    /// Wire names of the commands. Each becomes an element name inside the request's command
    /// element, so changing one changes both what is sent and what ParseCommandString accepts.
    /// </summary>
    internal struct ApiCmdStrings
    {
      internal const string STR_CREATE_PRODUCT = "CREATEPRODUCT";
      internal const string STR_CREATE_CONSIGNMENT = "CREATECONSIGNMENT";
      internal const string STR_GET_CONSIGNMENTS = "GETCONSIGNMENTS";
      internal const string STR_GET_PALLETS = "GETPALLETS";
      internal const string STR_GET_BOXES = "GETBOXES";
      internal const string STR_GET_STAMPS = "GETSTAMPS";
      internal const string STR_GET_PRODUCTS = "GETPRODUCTS";
      internal const string STR_GET_USER_INFO = "GETUSERINFO";
      internal const string STR_RESERVE_BOXES = "RESERVEBOXES";
      internal const string STR_RESERVE_PALLETS = "RESERVEPALLETS";
      internal const string STR_UPLOAD_STAMPS = "UPLOADSTAMPS";
      internal const string STR_AGREGATE = "AGREGATE";
      internal const string STR_GET_CHECK_JOBS = "GETCHECKJOBS";
      internal const string STR_GET_WAYBILL = "GETWAYBILL";
      internal const string STR_CHECK_JOB_COMPLETED = "CHECKJOBCOMPLETED";
    }

    /// <summary>
    /// Numeric codes for the commands. UnknownCommand is what ParseCommandString returns for an
    /// unrecognised name, and it has no wire name.
    /// </summary>
    internal enum ClientApiCommands
    {
      UnknownCommand = -1,
      CreateProduct = 5,
      CreateConsignment = 10,
      GetConsignments = 20,
      GetPallets = 30,
      GetBoxes = 35,
      GetStamps = 37,
      GetProducts = 40,
      GetUserInfo = 50,
      ReserveBoxes = 60,
      ReservePallets = 70,
      UploadStamps = 80,
      Agregate = 90,
      GetCheckJobs = 100,
      GetWaybill = 110,
      CheckJobCompleted = 120
    };

    /// <summary>
    /// Maps a command to its wire name through a chain of equality checks. UnknownCommand, or any
    /// value not listed, falls through to null, so ToXml needs a listed command to get an element
    /// name.
    /// </summary>
    internal static string GetCommandString(ClientApiCommands cmd)
    {
      if (ClientApiCommands.CreateConsignment == cmd)
      {
        return ApiCmdStrings.STR_CREATE_CONSIGNMENT;
      }
      else if (ClientApiCommands.CreateProduct == cmd)
      {
        return ApiCmdStrings.STR_CREATE_PRODUCT;
      }
      else if (ClientApiCommands.GetConsignments == cmd)
      {
        return ApiCmdStrings.STR_GET_CONSIGNMENTS;
      }
      else if (ClientApiCommands.GetPallets == cmd)
      {
        return ApiCmdStrings.STR_GET_PALLETS;
      }
      else if (ClientApiCommands.GetBoxes == cmd)
      {
        return ApiCmdStrings.STR_GET_BOXES;
      }
      else if (ClientApiCommands.GetStamps == cmd)
      {
        return ApiCmdStrings.STR_GET_STAMPS;
      }
      else if (ClientApiCommands.GetProducts == cmd)
      {
        return ApiCmdStrings.STR_GET_PRODUCTS;
      }
      else if (ClientApiCommands.GetUserInfo == cmd)
      {
        return ApiCmdStrings.STR_GET_USER_INFO;
      }
      else if (ClientApiCommands.ReserveBoxes == cmd)
      {
        return ApiCmdStrings.STR_RESERVE_BOXES;
      }
      else if (ClientApiCommands.ReservePallets == cmd)
      {
        return ApiCmdStrings.STR_RESERVE_PALLETS;
      }
      else if (ClientApiCommands.UploadStamps == cmd)
      {
        return ApiCmdStrings.STR_UPLOAD_STAMPS;
      }
      else if (ClientApiCommands.Agregate == cmd)
      {
        return ApiCmdStrings.STR_AGREGATE;
      }
      else if (ClientApiCommands.GetCheckJobs == cmd)
      {
        return ApiCmdStrings.STR_GET_CHECK_JOBS;
      }
      else if (ClientApiCommands.GetWaybill == cmd)
      {
        return ApiCmdStrings.STR_GET_WAYBILL;
      }
      else if (ClientApiCommands.CheckJobCompleted == cmd)
      {
        return ApiCmdStrings.STR_CHECK_JOB_COMPLETED;
      }
      return null;
    }

    /// <summary>
    /// Inverse of GetCommandString. The input is upper-cased first, so "getPallets" and
    /// "GETPALLETS" both give GetPallets, and any unmatched name gives UnknownCommand. A null input
    /// fails at ToUpper rather than returning UnknownCommand.
    /// </summary>
    internal static ClientApiCommands ParseCommandString(string cmd)
    {
      cmd = cmd.ToUpper();
      if (cmd.Equals(ApiCmdStrings.STR_CREATE_CONSIGNMENT))
      {
        return ClientApiCommands.CreateConsignment;
      }
      else if (cmd.Equals(ApiCmdStrings.STR_CREATE_PRODUCT))
      {
        return ClientApiCommands.CreateProduct;
      }
      else if (cmd.Equals(ApiCmdStrings.STR_GET_CONSIGNMENTS))
      {
        return ClientApiCommands.GetConsignments;
      }
      else if (cmd.Equals(ApiCmdStrings.STR_GET_PALLETS))
      {
        return ClientApiCommands.GetPallets;
      }
      else if (cmd.Equals(ApiCmdStrings.STR_GET_BOXES))
      {
        return ClientApiCommands.GetBoxes;
      }
      else if (cmd.Equals(ApiCmdStrings.STR_GET_STAMPS))
      {
        return ClientApiCommands.GetStamps;
      }
      else if (cmd.Equals(ApiCmdStrings.STR_GET_PRODUCTS))
      {
        return ClientApiCommands.GetProducts;
      }
      else if (cmd.Equals(ApiCmdStrings.STR_GET_USER_INFO))
      {
        return ClientApiCommands.GetUserInfo;
      }
      else if (cmd.Equals(ApiCmdStrings.STR_RESERVE_BOXES))
      {
        return ClientApiCommands.ReserveBoxes;
      }
      else if (cmd.Equals(ApiCmdStrings.STR_RESERVE_PALLETS))
      {
        return ClientApiCommands.ReservePallets;
      }
      else if (cmd.Equals(ApiCmdStrings.STR_UPLOAD_STAMPS))
      {
        return ClientApiCommands.UploadStamps;
      }
      else if (cmd.Equals(ApiCmdStrings.STR_AGREGATE))
      {
        return ClientApiCommands.Agregate;
      }
      else if (cmd.Equals(ApiCmdStrings.STR_GET_CHECK_JOBS))
      {
        return ClientApiCommands.GetCheckJobs;
      }
      else if (cmd.Equals(ApiCmdStrings.STR_GET_WAYBILL))
      {
        return ClientApiCommands.GetWaybill;
      }
      else if (cmd.Equals(ApiCmdStrings.STR_CHECK_JOB_COMPLETED))
      {
        return ClientApiCommands.CheckJobCompleted;
      }
      return ClientApiCommands.UnknownCommand;
    }

    /// <summary>
    /// Credentials written into the auth element. Every ToXml call that returns a document
    /// overwrites both, so values set beforehand are not what gets sent.
    /// </summary>
    internal string Username {	get; set;	}
    internal string Password { get; set; }

    internal ClientApiCommands Command { get; private set; }
    /// <summary>
    /// Optional parameters; null yields no param elements. The dictionary is stored as passed, so
    /// the caller's later changes show up in the next ToXml.
    /// </summary>
    internal Dictionary<string, string> Parameters { get; private set; }
    /// <summary>
    /// Each entry becomes one data element whose attributes are the dictionary's keys and values,
    /// so every key must be a valid XML attribute name.
    /// </summary>
    protected List<Dictionary<string, string>> DataNodes { get; private set; }

    internal ApiCommand(ClientApiCommands command, Dictionary<string, string> parameters = null)
    {
      Parameters = parameters;
      Command = command;
      DataNodes = new List<Dictionary<string, string>>();
    }

    /// <summary>
    /// Nodes are written in the order added, after all parameters.
    /// </summary>
    internal void AddDataNode(Dictionary<string, string> nodeContent)
    {
      DataNodes.Add(nodeContent);
    }

    /// <summary>
    /// Returns null when no stored credentials apply and the user does not confirm the login
    /// dialog; callers must check for that before sending.
    /// </summary>
    internal XmlDocument ToXml()
    {
      // Credentials are chosen in priority order: a temporary password with a stored user name,
      // then a remembered stored password, and only if neither applies a modal login dialog.
      if (!string.IsNullOrEmpty(Config.TempPass) && !string.IsNullOrEmpty(Config.Username))
      {
        Username = Config.Username;
        Password = Config.TempPass;
      }
      else if (Config.RememberPassword && !string.IsNullOrEmpty(Config.Password) && !string.IsNullOrEmpty(Config.Username))
      {
        Username = Config.Username;
        Password = Config.Password;
      }
      else 
      {
        frmLogin log = new frmLogin();
        DialogResult dr = log.ShowDialog();
        if (DialogResult.OK != dr) return null;
          Username = log.Username;
          Password = log.Password;
        // The dialog's user name is stored in Config only when none is stored yet; its password is
        // never stored here.
        if (string.IsNullOrEmpty(Config.Username)) Config.Username = log.Username;
      }

      XmlDocument doc = new XmlDocument();

      XmlElement esrequest = doc.CreateElement("esrequest");

      XmlElement elAuth = doc.CreateElement("auth");

      XmlElement elCommand = doc.CreateElement("command");

      // Resulting shape: esrequest holds auth (user and pass attributes) and command. Command
      // holds one element named after the command, e.g. GETPALLETS, whose children are the param
      // elements followed by the data elements.
      XmlElement elCmd = doc.CreateElement(GetCommandString(Command));

      XmlAttribute attrUser = doc.CreateAttribute("user");

      XmlAttribute attrPass = doc.CreateAttribute("pass");

      attrUser.Value = Username;
      attrPass.Value = Password;

      elAuth.Attributes.Append(attrUser);
      elAuth.Attributes.Append(attrPass);

      if (Parameters != null)
      {
        // One param element per key, with the key in name and its value in value, in the
        // dictionary's enumeration order.
        foreach (var key in Parameters.Keys)
        {
          XmlElement elParam = doc.CreateElement("param");

          XmlAttribute attrName = doc.CreateAttribute("name");
          XmlAttribute attrValue = doc.CreateAttribute("value");
          attrName.Value = key;
          attrValue.Value = Parameters[key];
          elParam.Attributes.Append(attrName);
          elParam.Attributes.Append(attrValue);

          elCmd.AppendChild(elParam);
        }
      }
      foreach (var nodeDict in DataNodes)
      {
        XmlElement elData = doc.CreateElement("data");
        foreach (var key in nodeDict.Keys)
        {
          XmlAttribute attr = doc.CreateAttribute(key);
          attr.Value = nodeDict[key];
          elData.Attributes.Append(attr);
        }
        elCmd.AppendChild(elData);
      }

      elCommand.AppendChild(elCmd);

      esrequest.AppendChild(elAuth);
      esrequest.AppendChild(elCommand);
      doc.AppendChild(esrequest);

      return doc;
    }
  }
}
