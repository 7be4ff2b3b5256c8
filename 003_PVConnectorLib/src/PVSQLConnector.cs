using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Text;

namespace PVConnectorLib
{
   public class PVSQLConnector
   {
      private SqlCommand                 sc          ;                      
      private String                     databaseApp;      
      private String                     databaseAttachments;
      public  String                     DatabaseAttachments
      {
         get { return databaseAttachments; }
         set { databaseAttachments = value; }
      }

      private String                     databaseAppArchive = "";
      public String                      DatabaseAppArchive {
      get { return databaseAppArchive; }
      set { databaseAppArchive = value; } }
      private String                     databaseMaintainanceArchive = "";
      public String                      DatabaseMaintainanceArchive
      {
         get { return databaseMaintainanceArchive; }
         set { databaseMaintainanceArchive = value; }
      }
      private String                     databaseAttachmentsArchive = "";
      public String                      DatabaseAttachmentsArchive
      {
         get { return databaseAttachmentsArchive; }
         set { databaseAttachmentsArchive = value; }
      }

      public String                      DatabaseApp
      {
         set
            {
            // databaseAppArchive is cleared on every assignment, not only inside the if, so
            // DatabaseAppArchive must be set after DatabaseApp. The _Docs default, e.g.
            // "Sales_Docs", applies only when DatabaseAttachments is exactly "", not null, which
            // is its initial value.
            databaseApp = value; 
            if ( DatabaseAttachments == "")
               DatabaseAttachments = databaseApp + "_Docs";
               databaseAppArchive   ="";
            }
         get { return databaseApp; }
      }
      private String                     databaseMaintainance;
      public String                      DatabaseMaintainance
      {
         get { return databaseMaintainance; }
         set { databaseMaintainance = value; }
      }
      private String                     database;             
      private String                     uzivatel;             
      private String                     password;             
      private String                     server;             
      private int                        uzivatelID           = 0;            
      private bool                       messagemode          = false;
      private bool                       debugmode            = false;
      private PVSQLCompatibleWith        compatibleWith       = PVSQLCompatibleWith.Unknown;
       public PVSQLCompatibleWith CompatibleWith
       {
           get { return compatibleWith; }
           set { compatibleWith = value; }
       } 
      public string TableNameAttachments
       {
           get
           {
               return "Attachment".ToUpper();
           }
       }
      public string TableNameUsers
      {
          get
          {
              if (CompatibleWith == PVSQLCompatibleWith.RennedorCompatible)
                  return "Uzivatel".ToUpper();
              else
                  return "UserApp".ToUpper();
          }
      }
      public string TableNameParameters
      {
          get
          {
              if (CompatibleWith == PVSQLCompatibleWith.RennedorCompatible)
                  return "Parameters".ToUpper();
              else
                  return "ParametersApp".ToUpper();
          }
      }
      /// <summary>
      /// The list is comma-wrapped and lower-cased so whole names can be tested with
      /// Contains(",name,"). Outside RennedorCompatible it reads
      /// ",userapp,metadata,parametersapp,".
      /// </summary>
      public string SystemAppTables
      {
          get
          {
              return ("," + TableNameUsers + "," + TableNameMetaData + "," +  TableNameParameters + ",").ToLower();
          }
      }
      /// <summary>
      /// This list is upper-cased, unlike SystemAppTables, and is tested with an upper-cased name:
      /// ",ATTACHMENT,".
      /// </summary>
      public string SystemAttachmentTables
       {
           get
           {
               return "," + TableNameAttachments + ",";
           }
       }
        private System.Data.SqlClient.SqlConnection        connection           = null;

      private SqlTransaction             transakce            = null                          ;
      
      private PVInformation              information          = new PVInformation();
      public PVInformation Information
      {
          get 
          {
              return information;
          }
      }

      /// <summary>
      /// One SqlCommand serves all string-based calls. Its text, connection and transaction are
      /// overwritten on each call, so it must not be used from two threads.
      /// </summary>
      public PVSQLConnector()
      {
         sc = new SqlCommand();
      }

      [Category("PVSQLData")]
      [Description("Po neúspěšném uložení řádku")]
      [Browsable(true)]
      public event PVSQLManagerErrorHandler OnErrorPrimaryKey;

      [Category("PVSQLData")]
      [Description("Po neúspěšném uložení řádku")]
      [Browsable(true)]
      public event PVSQLManagerErrorHandler OnErrorRuleField;



      public int UzivatelID
      {
          get { return uzivatelID; }
          set { uzivatelID = value; }
      }
      public string Password
      {
         set { password = value ; }
      }

      public string Database
      {
          get          { return database;    }
          set          { database = value;   }
      }

      public string Server
        {
            get {     return server;     }
            set { server = value;        } 
        }


      public string Uzivatel
        {
            get { return uzivatel; }
            set { uzivatel = value; }
        }
             
      public string ServerVersion
      {
          get
           {
              // SqlConnection.ServerVersion throws on a closed connection, so "<Exception>" is
              // shown unless connected.
              if (connection == null)
                  return "";
              else
               {
                   string vystup = "";
                  try 
                  {
                      vystup = connection.ServerVersion;
                  }
                  catch
                  {
                      vystup = "<Exception>";
                  }
                  return vystup;
               }
          }
      }
      public SqlTransaction Transakce
      {
         get { return transakce; }
      }
        public string Debug_Connection() 
        {
           StringBuilder txt = new StringBuilder(2000);
           txt.AppendLine("Server: " + Server )             ;
           // Only whether a password is set is printed, never its value.
           txt.AppendLine("Password: " + (password.Length>0?"zadáno":"nezadáno") ); 
           txt.AppendLine("Uživatel: " + Uzivatel);
           txt.AppendLine("Database: " + Database);
           txt.AppendLine("IsConnect: " + IsConnect);
           txt.AppendLine("ConnectionState: " + ConnectionState);
           txt.AppendLine("ServerVersion: " + ServerVersion);
           txt.AppendLine("WorkstationId: " + WorkstationId);
           txt.AppendLine("ConnectionDatabase: " + ConnectionDatabase);
           txt.AppendLine("ConnectionDataSource: " + ConnectionDataSource);
           txt.AppendLine("MessageMode: " + MessageMode);
           txt.AppendLine("DebugMode: " + DebugMode);
           return txt.ToString();
        }

        public string  WorkstationId
        {
          get 
             {
                if (connection == null)
                   return "";
                else 
                   return connection.WorkstationId;
             } 
        }

        public string  ConnectionDatabase
        {
           get 
             {
                if (connection == null)
                   return "";
                else 
                   return connection.Database;
             }     
         }
      
       public string ConnectionDataSource
        {
           get 
             {
                if (connection == null)
                   return "";
                else 
                   return connection.Database;
             }     
         }

 
       /// <summary>
       /// The login goes in as a bracketed identifier and both passwords as quoted literals,
       /// escaped by the helpers below.
       /// </summary>
       public  bool ChangeOwnPassword(String cuzivatel, String oldpassword, String newpassword) 
       {
          //změna vlastního hesla
          // Param: String cuzivatel    jméno uživatele coby login
          // Param: String oldpassword  současné heslo 
          // Param: String newpassword  nové heslo
          string cmd = string.Format("ALTER LOGIN {0} with PASSWORD = '{1}' OLD_PASSWORD = '{2}'"
             , EscapeSqlIdentifier(cuzivatel)
             , EscapeSqlString(newpassword)
             , EscapeSqlString(oldpassword) );
          return (this.ExecuteNonQuery( cmd )== 0);
       }

       /// <summary>
       /// Doubles single quotes for use inside '...'; null gives "". Example: it's becomes it''s.
       /// </summary>
       private static string EscapeSqlString(string value)
       {
          return value == null ? "" : value.Replace("'", "''");
       }

       /// <summary>
       /// Example: a]b becomes [a]]b].
       /// </summary>
       private static string EscapeSqlIdentifier(string value)
       {
          return "[" + (value == null ? "" : value.Replace("]", "]]")) + "]";
       }

      public bool MessageMode
      {
         get { return messagemode; } 
         set { messagemode = value;} 
      }

      public bool DebugMode
      {
         get { return debugmode; } 
         set { debugmode = value;} 
      }

      public event PVMessageEventHandler  OnMessageShow;

      /// <summary>
      /// Errors always reach OnMessageShow subscribers; WriteLine passes messages on only when
      /// MessageMode is on.
      /// </summary>
      public void WriteError(String cinfo)
      {
         if (this.DebugMode)
            Debug.WriteLine(cinfo);
         this.ObsluhaZprav(cinfo);
      }
      /// <summary>
      /// A fresh PVInformation per call forwards to OnMessageShow. Without subscribers nothing is
      /// shown and None is returned.
      /// </summary>
      public PVDialogResult ShowMessage(String cinfo)
      {
         PVInformation pvi = new PVInformation();
         if (OnMessageShow != null)
         {
             pvi.OnMessageShow += new PVMessageEventHandler(pvi_OnMessageShow);
             return pvi.ShowMessage(cinfo);             
         }
         else return PVDialogResult.None;
      }
      private void ObsluhaZprav(String cinfo)
      {
         PVInformation pvi = new PVInformation();
         if (OnMessageShow != null)
         {
            pvi.OnMessageShow += new PVMessageEventHandler(pvi_OnMessageShow);
            pvi.ShowMessage(cinfo);
         }
      }

      void pvi_OnMessageShow(object sender, PVMessageArgs messageArgs)
      {
          OnMessageShow(sender, messageArgs);
      }
    
      public void WriteLine(String cinfo)
      {
         if ( this.DebugMode)
          Debug.WriteLine(cinfo);
         if (this.MessageMode)
           ObsluhaZprav(cinfo);
      }

      public void WriteException(String cinfo)
      {
         if ( this.DebugMode)
            Debug.WriteLine(cinfo);

         ObsluhaZprav(cinfo);
      }
      /// <summary>
      /// cnadpis is not used; the title is dropped.
      /// </summary>
      public void WriteException(String cinfo,String cnadpis)
      {
         if ( this.DebugMode) 
            Debug.WriteLine(cinfo);

         ObsluhaZprav(cinfo);
      }

      /// <summary>
      /// An open connection counts as connected. A closed one is probed by opening and closing it
      /// again, which costs a round trip; failures are reported through WriteException.
      /// </summary>
      public bool IsConnect
      {
        get 
        {  
            if (connection == null)
                return false;
            else
            { //connection muze byt ve stavu closed ale pritomna tzn.ze je pritomna a dostupna
                bool lopen = (connection.State == ConnectionState.Open);
                if (lopen)
                    return true;
                else
                {
                    try
                    {
                        connection.Open();
                    }
                    catch (Exception ex)
                    {
                        this.WriteException(ex.Message + System.Environment.NewLine + ex.Source
                              , "IsConnect");
                    }
                    lopen = (connection.State == ConnectionState.Open);
                    if (lopen)
                        connection.Close();
                    return (lopen);
                }
            }
        } 
      }

      /// <summary>
      /// Broken is returned when there is no connection object. SetConnectionState ignores it, so
      /// save-and-restore pairs do nothing before a connection exists.
      /// </summary>
      public ConnectionState ConnectionState
      { 
        get 
        {
           if (connection == null)
              return ConnectionState.Broken;
           else 
              return connection.State;
        }
      }
      /// <summary>
      /// Only Open and Closed are acted on; any other target just reports the current state.
      /// </summary>
      public ConnectionState SetConnectionState(ConnectionState cs)
      { if (connection == null)   return ConnectionState.Broken;
        else 
        {
            switch (cs) 
            {
            case ConnectionState.Closed: if (connection.State != ConnectionState.Closed) connection.Close();break;
            case ConnectionState.Open  : if (connection.State != ConnectionState.Open  ) connection.Open();break;
            }
            return connection.State;
        }
      }

      public System.Data.SqlClient.SqlDataAdapter SqlDataAdapter(string cmd)
      {
         System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(cmd, connection);
         SqlDataAdapterFillbyTransaction(sda);
         return (sda);
      }
      /// <summary>
      /// Runs inside the connector transaction, opening a closed connection first and restoring the
      /// earlier state afterwards. Returns affected rows, or -1 when a SqlException or
      /// DBConcurrencyException was caught and reported instead of rethrown. Other exceptions
      /// propagate.
      /// </summary>
      public int ExecuteNonQuery(System.Data.SqlClient.SqlCommand cmd)
      {
         //o return = počet v ovlivněných řádků
         //retrun = -1 chyba
         int naffected = -1;
         
         ConnectionState ocs = ConnectionState ;
         if ( ConnectionState == ConnectionState.Closed  )
             this.SetConnectionState(ConnectionState.Open );
         try
         {
            if (transakce != null)
               cmd.Transaction = transakce;
            naffected = cmd.ExecuteNonQuery();
            cmd.Transaction = null;
         }
         catch(SqlException ex)
         {
            // Known constraint errors get their own message. For 515 and 2601/2627 a subscribed
            // handler may set Zpracovano to true to suppress the default message.
            switch (ex.Number)
            {
               case 515:  //Cannot insert a NULL value into a column that does not allow nulls. 
               {
               
                  if (OnErrorRuleField != null)
                  {
                     PVSQLManagerErrorArgs pvea = new PVSQLManagerErrorArgs(ex);
                     pvea.Zpracovano = false;
                     OnErrorRuleField(this,pvea);
                                          if (!pvea.Zpracovano)                    
                                              this.WriteException(ex.Message,"Problém při ukládání");
                  }
                  else
                     this.WriteException(ex.Message,"Problém při ukládání");
                  break;
               }
               case 547:  //The statement conflicted with the REFERENCE constraint.
                  this.WriteException(ex.Message,"Problém s referenční integritou - Delete");
                  break;
                  
               case 2601: //Cannot insert duplicate key row in object 'UserApp' with unique index 'IX_UserApp__cUserName'.
               case 2627:   //Cannot insert duplicate key row in object 'dbo.tabulky' with unique index 'PK_tabulky'.
               {
                  if (OnErrorPrimaryKey != null)
                  {
                     PVSQLManagerErrorArgs pvea = new PVSQLManagerErrorArgs(ex);
                     pvea.Zpracovano = false;
                     OnErrorPrimaryKey(this,pvea);
                                          if (!pvea.Zpracovano)                    
                                              this.WriteException(ex.Message,"Problém při ukládání");						
                  }
                  else
                     this.WriteException(ex.Message,"Problém při ukládání");
                  break;
               }
               case 8152 :          //Step failed:String... truncated
                  this.WriteException("Řetězec je příliš dlouhý","Problém při ukládání");
                  break;
               default:
                  this.WriteException(ex.Message,"SQL - chyby při potvrzování změn"); 
                  break;
            }
         }
         catch (System.Data.DBConcurrencyException ex)
         {
            this.WriteException(ex.Message,"DBConcurrency - chyby při potvrzování změn");
         }
         this.SetConnectionState(ocs);
         return (naffected);
      }

      public int ExecuteNonQuery(String cmd)
      {          
         // Every string command is prefixed with "Set Dateformat dmy" and "USE <Database>", so
         // date literals read day-month-year and unqualified names resolve in Database.
         sc.CommandText = CreateSQLDMYandDatabase() + cmd;
         sc.Connection  = this.connection;
         return ExecuteNonQuery(sc);
      }

       public string CreateSQLDMYandDatabase()
      {
         return CreateSQLDMYandDatabase(Database, "dmy");   
       }
      
       /// <summary>
       /// Example: "Sales" gives "Set Dateformat dmy", a newline, "USE Sales" and a newline. An
       /// empty or null name selects master.
       /// </summary>
       public string CreateSQLDMYandDatabase(string cdatabase,string cdateformat)
      {	

		StringBuilder  vystup = new StringBuilder();
  
		vystup.Append( "Set Dateformat " + cdateformat + Environment.NewLine);
      
		vystup.Append("USE "+ (string.IsNullOrEmpty(cdatabase)?"master":cdatabase)  + Environment.NewLine);

        return vystup.ToString();
      }      

      /// <summary>
      /// On SqlException the message is shown and null is returned, the same value as an empty
      /// result.
      /// </summary>
      public object ExecuteScalar(string cmd)
      {
          sc.Connection  = this.connection;
          cmd = CreateSQLDMYandDatabase() + cmd;
          sc.CommandText = cmd;
          object o;
          ConnectionState ocs = ConnectionState ;
          if ( ConnectionState == ConnectionState.Closed  )
              this.SetConnectionState(ConnectionState.Open );
          try
          {
              if (transakce != null)
                  sc.Transaction = transakce;
              o = sc.ExecuteScalar();
          }
          catch(SqlException ex)
          {
              this.Information.ShowMessage("Nepodařilo se provést příkaz " + ex.Errors.ToString());
              o = null ;
          }
          this.SetConnectionState(ocs);
          return o;
      }
      
      public object ExecuteScalar(SqlCommand cmd)
      {
          cmd.Connection = this.connection;
          // The prefix is added to the command's own text in place, so each call lengthens it.
          cmd.CommandText = CreateSQLDMYandDatabase() + cmd.CommandText;
          object o;
          ConnectionState ocs = ConnectionState;
          if (cmd.Connection.State == ConnectionState.Closed)
              cmd.Connection.Open();
          try
          {
              if (transakce != null)
                  cmd.Transaction = transakce;
              o = cmd.ExecuteScalar();
          }
          catch(SqlException ex)
          {
              this.Information.ShowMessage("Nepodařilo se provést příkaz " + ex.Errors.ToString());
              o = null ;
          }
          cmd.Connection.Close();
          return o;
      }
      
      public DateTime GetDateTime
      {
         // A failed query returns null, and this cast then throws.
         get { return (DateTime) ExecuteScalar("Select GetDate()"); }
      }
      
      public SqlCommand SqlCommand(string cmd)
      {
          return new SqlCommand(cmd, this.connection);
      }
      
      /// <summary>
      /// Example: WithDatabase with "Sales" and "Orders" gives "Sales..Orders"; the schema variant
      /// gives "Sales.dbo.Orders". An empty database leaves the bare table name. For Archive, the
      /// database is matched case-insensitively against the application, attachments and
      /// maintenance databases and replaced by the matching archive database; otherwise only the a_
      /// prefix is added.
      /// </summary>
      public string TableNamewithDatabase( WhatDatabaseandTableName whatDatabaseandTableName,string database,string tablename)
      {
         switch (whatDatabaseandTableName)
            {
               case WhatDatabaseandTableName.WithoutDatabase:
                  return tablename;
               case WhatDatabaseandTableName.WithDatabase:
                  return (string.IsNullOrEmpty(database) ?"":database + "..") + tablename;
               case WhatDatabaseandTableName.Table_with_DatabaseName_andSchemaName_cast_fromtable:
                  return (string.IsNullOrEmpty(database) ?"":database + ".dbo.") + tablename;
               case WhatDatabaseandTableName.Archive:
                  if (DatabaseApp.ToLower() == database.ToLower())
                     return DatabaseAppArchive + "..a_" + tablename;
                  else if (DatabaseAttachments.ToLower() == database.ToLower()) 
                     return DatabaseAttachmentsArchive + "..a_" + tablename;
                  else if (DatabaseMaintainance.ToLower() == database.ToLower()) 
                     return DatabaseMaintainanceArchive + "..a_" + tablename;
					else
					 return  "a_" + tablename;
               default:
                  return "";
            }

      }
      /// <summary>
      /// Only the table part of the input is kept. The database comes from the connector settings,
      /// depending on whether the table is a system, attachment or application table. Flags are
      /// tested bitwise, so Archive | WithDatabase applies both.
      /// </summary>
      public string TableNamewithDatabase(WhatDatabaseandTableName whatDatabaseandTableName, string databaseandtablename)
      {
         string Database, TableName;
         PVDBToolsforData.GetTableNameandDatabase(databaseandtablename, out Database, out TableName);
         
         string vrat = TableName;

         bool isSystemTable        = SystemAppTables.Contains("," + TableName.ToLower() + ",");
         bool isSystemAttachment  = SystemAttachmentTables.Contains("," + TableName.ToUpper() + ",");

         // archivuj => prefix
         if ( (whatDatabaseandTableName & WhatDatabaseandTableName.Archive)
             == WhatDatabaseandTableName.Archive)
         {
            vrat = "a_" + vrat;
            if ((whatDatabaseandTableName & WhatDatabaseandTableName.WithDatabase)
             == WhatDatabaseandTableName.WithDatabase)
            {
               // Each branch falls back from the archive database to the live one, then to
               // Database; if all are empty the name stays unqualified. Example:
               // DatabaseAppArchive "" and DatabaseApp "App" give "App..a_Orders".
               if (isSystemTable)
		         {
                   if (!String.IsNullOrEmpty(this.DatabaseMaintainanceArchive))
                       vrat     = this.DatabaseMaintainanceArchive + ".." + vrat;
		            else if (!String.IsNullOrEmpty(this.DatabaseMaintainance)) 
			            vrat = this.DatabaseMaintainance + ".." + vrat;
		            else if (!String.IsNullOrEmpty(this.Database))
			            vrat = this.Database + ".." + vrat;
                }
                else if (isSystemAttachment)
               {
                  if (!String.IsNullOrEmpty(this.DatabaseAttachmentsArchive))
			            vrat = this.DatabaseAttachmentsArchive + ".." + vrat;
		            else if (!String.IsNullOrEmpty(this.DatabaseAttachments)) 
			            vrat = this.DatabaseAttachments + ".." + vrat;
		            else if (!String.IsNullOrEmpty(this.Database))
			            vrat = this.Database + ".." + vrat;
                }
                else
                {
                    if (!String.IsNullOrEmpty(this.DatabaseAppArchive))
                        vrat = this.DatabaseAppArchive + ".." + vrat;
                    else if (!String.IsNullOrEmpty(this.DatabaseApp))
                        vrat = this.DatabaseApp + ".." + vrat;
                    else if (!String.IsNullOrEmpty(this.Database))
                        vrat = this.Database + ".." + vrat;
                }
            }
         }
         else  // neachivuj
         {
            if ((whatDatabaseandTableName & WhatDatabaseandTableName.WithDatabase)
             == WhatDatabaseandTableName.WithDatabase)
            {
	               if (isSystemTable)
		            {
		            if (!String.IsNullOrEmpty(this.DatabaseMaintainance)) 
			            vrat = this.DatabaseMaintainance + ".." + vrat;
		            else if (!String.IsNullOrEmpty(this.Database))
			            vrat = this.Database + ".." + vrat;
		            }
		         else if (isSystemAttachment)
		            {
		            if (!String.IsNullOrEmpty(this.DatabaseAttachments)) 
			            vrat = this.DatabaseAttachments + ".." + vrat;
		            else if (!String.IsNullOrEmpty(this.Database))
			            vrat = this.Database + ".." + vrat;
		            }
		         else
		            {
		            if (!String.IsNullOrEmpty(this.DatabaseApp)) 
			            vrat = this.DatabaseApp + ".." + vrat;
		            else if (!String.IsNullOrEmpty(this.Database))
			            vrat = this.Database + ".." + vrat;
		            }
            }
            else if (whatDatabaseandTableName == WhatDatabaseandTableName.OnlyDatabase && !String.IsNullOrEmpty(this.Database))
               vrat = this.Database + ".." + vrat;
         }
               
         return vrat;
      }

      /// <summary>
      /// The connection is always closed again in finally; later calls open it on demand and
      /// restore its state.
      /// </summary>
      public bool CreateConnection(string connectionstring)
      {
         bool vratvysledek = false;
         this.connection   = new System.Data.SqlClient.SqlConnection(connectionstring);
         try
         {
            this.connection.Open();
            this.ExecuteNonQuery("Set dateformat dmy");
            vratvysledek = true;
         }
         catch 
         {
             this.WriteLine("Lituji, nepodařilo se připojit.");
             vratvysledek = false;
         }
         finally
         {
             this.connection.Close();
         }

         return (vratvysledek);
      }
      /// <summary>
      /// Stores the credentials, then validates. An empty or null user returns false before any
      /// connection attempt.
      /// </summary>
      public bool CreateConnection(string server,string database,string uzivatel, string password)
      {
         this.Server   = server;
         this.Uzivatel = uzivatel;
         this.Database = database;
         this.password = password;

         if ((Uzivatel == null)||(Uzivatel == ""))  
         {
            return false;
         }
         else
            return (this.ValidConnection());
      }

      internal string CreateConnectionString()
      {
         return string.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3}"
            , Server, Database,Uzivatel,password);
      }
      internal string CreateConnectionStringOLEDB()
      {
         return string.Format("Provider=SQLOLEDB.1;Persist Security Info=False;User ID={0};Initial Catalog={1};Data Source={2};PASSWORD={3};"
            , Uzivatel,Database,Server,password);
      }
      public  bool CreateConnection()
      {
          // The current connection object is dropped first, so a failed validation leaves none.
          this.connection =  null;

          if ((Uzivatel == null)||(Uzivatel == "")) 
         {
            return false;
         }
         else
            return ValidConnection();
      }

      /// <summary>
      /// Each setting is checked only against "", so a null value passes here. Success means
      /// IsConnect could open the new connection.
      /// </summary>
      public bool ValidConnection()
      {
          if (this.Database == "")
          {
              this.WriteLine("Není zadána databáze!");
              return false;
          }
          if (this.Server == "")
          {
              this.WriteLine("Není zadán server!");
              return false;
          }
          if (this.Uzivatel == "")
          {
              this.WriteLine("Není zadán uživatel!");
              return false;
          }
          if (this.password == "")
          {
              this.WriteLine("Není zadáno heslo!");
              return false;
          }
          
          this.CreateConnection(CreateConnectionString());
          return (this.IsConnect); 
      }
     
      public bool Login()
      {
         this.Uzivatel = "";
         return CreateConnection();
      }

      public void Disconnect()
      {
	    // Only the reference is dropped; nothing here closes the connection.
	    connection = null;
      }

      public DataTable GetTablebyField(string ctablename,string calias,string cwherefield,string cwherevalue,string cfields)
      {
         // cwherevalue is inserted as given, so string values must bring their own quotes.
         return GetTable(ctablename,calias,cfields,cwherefield + "=" + cwherevalue, "");
      }
      
      public DataTable GetTable(String ctablename,String calias,String cfields,String cwhere,String corderby)
      {
         // A null or empty alias falls back to the table name, and empty fields fall back to "*".
         // Example: ("Orders", null, "", "qty>1", "cname") gives "Select * from Orders WHERE qty>1
         // ORDER BY cname" in a DataTable named Orders.
         if ((calias == null)||(calias == ""))
            calias = ctablename;

         if ((cfields==null)||(cfields==""))
            cfields="*";

         if (cwhere==null)
            cwhere="";

         if (cwhere !="")
            cwhere = "WHERE " + cwhere;

         if(corderby == null)
            corderby = "";

         if (corderby !="")
            corderby ="ORDER BY " + corderby;


         string cmd = string.Format("Select {0} from {1} {2} {3}",cfields,ctablename,cwhere,corderby);
         return GetTablebySQLCommand(calias,cmd);
      }

      public DataTable GetTablebySQLCommand(string calias,string cmd)
      {
         DataTable dt   = new DataTable(calias);
         // The adapter gets the current transaction before filling. SqlClient refuses to run a
         // command without it while the connection has a local transaction open.
         SqlDataAdapter sda = this.SqlDataAdapter( cmd);
         ConnectionState ocs = ConnectionState;
         if (!(connection.State == ConnectionState.Open))
             connection.Open();
	      sda.Fill(dt);
         this.SetConnectionState(ocs);
         return (dt);
      }
      /// <summary>
      /// Assigning null clears an earlier transaction from the adapter commands when none is
      /// active.
      /// </summary>
      public void SqlDataAdapterFillbyTransaction(SqlDataAdapter sda)
      {
          if (sda.InsertCommand != null) sda.InsertCommand.Transaction = this.Transakce;
          if (sda.DeleteCommand != null) sda.DeleteCommand.Transaction = this.Transakce;
          if (sda.UpdateCommand != null) sda.UpdateCommand.Transaction = this.Transakce;
          if (sda.SelectCommand != null) sda.SelectCommand.Transaction = this.Transakce;
      }
      
      public DataTable GetTablebySQLCommand(string calias, SqlCommand cmd)
      {
            DataTable dt = new DataTable(calias);
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            ConnectionState ocs = ConnectionState;
            if (!(connection.State == ConnectionState.Open))
                connection.Open();
            sda.Fill(dt);
            this.SetConnectionState(ocs);
            return (dt);
      }

      public DataTable GetTableRowByID(String ctablename,string calias,int ikey,string cfields)
      {
          return GetTable(ctablename, calias, cfields, string.Format("{0}={1}",CreateKeyName( ctablename), ikey),"");
      }

       public DataTable GetTableRowsByID(String ctablename,string calias,string ckey,int ikey,string cfields,string corderby)
      {
          return GetTable(ctablename, calias, cfields, string.Format(" {0}={1}", ckey,ikey),corderby);
      }

      /// <summary>
      /// The key column follows the i&lt;table&gt;key convention, so table Attachment is filtered
      /// by iAttachmentkey. False means no row or a failed query.
      /// </summary>
      public bool GetAttachmentbyID(string tablenamewithattachments, string databasedoc,int ikey,out byte[] buffer)
      {
          buffer = null;
          object o = this.ExecuteScalar(string.Format("select {0} from {1} where i{2}key={3}","gattachment", databasedoc+".." + tablenamewithattachments, tablenamewithattachments , ikey));
          if (o == null)
          {
              return false;
          }
          else
          {
              buffer = (byte[])o;
              return true;
          }
      }

      /// <summary>
      /// Succeeds only when exactly one row was updated. cfilename receives filename as passed,
      /// while AddNewAttachmenttoSql stores only the file name.
      /// </summary>
      public bool UpdateAttachmenttoSql(int iattachmentkey, string filename, int iuzivid, string tablenamedoc, string databasedoc, string fielddoc)
      {
          byte[] buffer = null;
          if (!PVToolsforIO.FileNametoByte(filename, out buffer))
          { ShowMessage("Nepodařilo se načíst soubor z disku " + filename);
             return false;
          }
          SqlCommand sqlcmd = this.SqlCommand(string.Format(
             " update {2}..{0} set {1}=@gattachment,cfilename=@cfilename,cext=@cext,iuzivid=@iuzivid,tstamp=getdate() where i{0}key=@ikey"
                   , tablenamedoc, fielddoc ,databasedoc));
          sqlcmd.Parameters.AddWithValue("@ikey", iattachmentkey);
          sqlcmd.Parameters.AddWithValue("@cfilename", filename);
          sqlcmd.Parameters.AddWithValue("@cext", Path.GetExtension(filename));
          sqlcmd.Parameters.AddWithValue("@iuzivid", iuzivid);
          SqlParameter par = sqlcmd.Parameters.Add("@gattachment", SqlDbType.Image);
          par.Value = buffer;

          ConnectionState ocs = ConnectionState ;
          this.SetConnectionState(ConnectionState.Open);
          bool ok =  false;
          try 
          {
	          ok = (sqlcmd.ExecuteNonQuery() == 1);
          }
          catch
          {
              ShowMessage("Nepodařilo se uložit soubor na SQL " + filename);
          }
          this.SetConnectionState(ocs);
          return ok;
      }

      /// <summary>
      /// nporadi continues the numbering per alias and alias key: with 1..3 present the new row
      /// gets 4. With none, max returns DBNull, whose text "" fails TryParse, leaving 0, so the row
      /// gets 1. The key is reserved before the insert, so a failed insert leaves a gap.
      /// iattachmentkey stays 0 unless exactly one row was inserted.
      /// </summary>
      public bool AddNewAttachmenttoSql(int ialiaskey,string alias, string filename, int iuzivid, string  tablenamedoc,string databasedoc,string fielddoc,out int iattachmentkey)
      {
         iattachmentkey = 0;
         byte[] buffer = null;
          if (!PVToolsforIO.FileNametoByte(filename, out buffer))
          {
             ShowMessage("Nepodařilo se načíst soubor z disku " + filename);
             return false;
          }
          object o = ExecuteScalar("select max(nporadi) from " + databasedoc +".." + tablenamedoc +" where ialiaskey=" +  ialiaskey.ToString() + " and calias='" + EscapeSqlString(alias) + "'" );
          int i = 0;
          if (o != null)
          {
              int.TryParse(o.ToString(), out i);
          }
          i++;
          //filename vsechno,extension,jen sample
          SqlCommand sqlcmd = SqlCommand(string.Format(
              " insert into {2}..{0} (i{0}key,calias,ialiaskey,{1},cfilename,cext,nporadi,cnazev,iuzivid,tstamp)  values (@ikey,@tablename,@ialiaskey,@gattachment,@cfilename,@cext,@nporadi,@coznaceni,@iuzivid,getdate()) "
                , tablenamedoc,fielddoc,databasedoc));
          int ikey = GetKeyForTableName(tablenamedoc, databasedoc);
          
          sqlcmd.Parameters.AddWithValue("@ikey", ikey);
          sqlcmd.Parameters.AddWithValue("@tablename",    alias);
          sqlcmd.Parameters.AddWithValue("@ialiaskey", ialiaskey);
          sqlcmd.Parameters.AddWithValue("@cfilename", Path.GetFileName(filename)  );
          sqlcmd.Parameters.AddWithValue("@cext", Path.GetExtension(filename));
          sqlcmd.Parameters.AddWithValue("@nporadi", i);
          sqlcmd.Parameters.AddWithValue("@iuzivid", iuzivid);
          sqlcmd.Parameters.AddWithValue("@coznaceni", Path.GetFileNameWithoutExtension(filename));
          SqlParameter par = sqlcmd.Parameters.Add("@gattachment", SqlDbType.Image);
          par.Value = buffer;

          ConnectionState ocs = ConnectionState;
          this.SetConnectionState(ConnectionState.Open);
          bool ok = false;
          try
          {
              ok = (sqlcmd.ExecuteNonQuery() == 1);
              if (ok)
                  iattachmentkey = ikey;
          }
          catch
          {
              ShowMessage("Nepodařilo se uložit soubor na SQL " + filename);
          }
          
          this.SetConnectionState(ocs);
          return ok;
      }

      //Metody pro starou práci s daty -DataTable
      #region AsiStaryPfistup

      public int InsertRow(string databaseandtablename,string cfields,string cvalues)
         {
         // An empty field list inserts nothing and returns 0. Otherwise the result is the affected
         // row count or -1, never the new key.
         if (cfields=="")
            return 0;

         int ivrat = 0;
         
         string calias, ctablename;
         PVDBToolsforData.GetTableNameandDatabase(databaseandtablename,out calias,out ctablename);
         // Fills in what the caller left out: a new key from the keys table, tstamp as server time
         // and iuzivid as the current user. The keys table is exempt because GetKeysForTableName
         // inserts into it through this method. Example: Orders, "cname", "'x'" with next key 17
         // and user 5 gives "INSERT INTO Orders (cname,iorderskey,tstamp,iuzivid) VALUES
         // ('x',17,GetDate(),5)".
         if (ctablename.ToLower() != "keys")
         {

            string ckeyname = CreateKeyName(ctablename).ToLower();

            // These tests are substring matches on the comma-wrapped list, so a field whose name
            // contains the key name counts as supplying it.
            if (!("," + cfields.ToLower() + ",").Contains(ckeyname))
            {
               ivrat   = this.GetKeyForTableName(ctablename,calias);
               cfields = cfields + "," + ckeyname;
               cvalues = cvalues + "," + ivrat.ToString();
            }

            if (!("," + cfields.ToLower() + ",").Contains("tstamp"))
            {
               cfields += ",tstamp";
               cvalues += ",GetDate()";
            }

            if (!("," + cfields.ToLower() + ",").Contains("iuzivid"))
            {
               cfields += ",iuzivid";
               cvalues = cvalues +   "," + this.UzivatelID.ToString();
            }
         }

         return this.ExecuteNonQuery( String.Format("INSERT INTO {0} ({1}) VALUES ({2})",databaseandtablename,cfields,cvalues));

      }


      public int DeleteRow(string ctablename,DataRow drDelete)
      {
         return DeleteRowByID(ctablename,int.Parse(drDelete[CreateKeyName(ctablename)].ToString()) );
      }

      public int InsertRow(string ctablename,DataRow drInsert,TypeofArchive tof)
      {
	      // string data jsou uzavřena do SQL apostrofem
	      string cfields  = "";
	      string cvalues  = "";
         string cvalue  = "";

         // Values are written as SQL literals. iuzivid and tstamp are skipped so the string
         // overload fills them; null or unparsable dates become "default"; columns whose value
         // normalizes to empty are left out.
         for (int j = 0; j < drInsert.Table.Columns.Count; j++)
         {
            DataColumn dcj = drInsert.Table.Columns[j];
            if ((dcj.ColumnName.ToLower() == "iuzivid" )|| (dcj.ColumnName.ToLower() == "tstamp"))
               continue;

            cvalue = "";
            if (PVDBToolsforData.DataColumnIsString(dcj))
            {
               cvalue = PVDBToolsforData.Normalize(drInsert[j],dcj);
            }
             if (PVDBToolsforData.DataColumnIsDataTime(dcj))
             {
               if (drInsert[j] == System.DBNull.Value)
               {
                  cvalue = "default";
               }
               else
               {
                  DateTime dt = DateTime.MinValue;
                  DateTime.TryParse(drInsert[j].ToString(), out dt);
                  if (dt == DateTime.MinValue)
                  {
                     cvalue = "default";
                  }
               }
            }
            if(string.IsNullOrEmpty(cvalue))
               cvalue = PVDBToolsforData.Normalize(drInsert[j],dcj);
            

            if (!string.IsNullOrEmpty(cvalue))
            {
               cfields   = (cfields==""?"":cfields + ",") + drInsert.Table.Columns[j].ColumnName;
               cvalues   = (cvalues==""?"":cvalues + ",") + cvalue;
            }

         }
         int ivrat =  InsertRow(ctablename, cfields, cvalues);
         
         // Archiving needs the row to carry a value in its key column and runs only after a row
         // was inserted.
         if (ivrat > 0) //INSERT done
         {
            int ikey = int.Parse(drInsert[CreateKeyName(ctablename)].ToString());          
            this.SaveToArchive(ctablename, ikey, tof);
         }
         return ivrat;
      }
   
      /// <summary>
      /// Rows are archived before the DELETE runs, since the copy needs them still in place. An
      /// empty cwhere deletes every row of the table.
      /// </summary>
      public int DeleteRows(string ctablename,string cwhere,TypeofArchive tof)
      {
         if (cwhere!="")
         {
            cwhere = " WHERE " + cwhere;
         }
         if (tof != TypeofArchive.None)
         {
            SaveToArchive(ctablename, cwhere, tof);
         }
         return ExecuteNonQuery(string.Format("DELETE FROM {0} {1}",ctablename,cwhere));
      }
      public int DeleteRowByID(string databaseandtablename,int ikey,TypeofArchive tof)
      {
         // Key 0 means no row, and nothing is deleted.
         if (ikey == 0)
         {
            return 0;
         }
         string calias, ctablename;
         PVDBToolsforData.GetTableNameandDatabase(databaseandtablename,out calias,out ctablename);
         

         string cwhere = string.Format("{0}={1}",CreateKeyName(ctablename),ikey);

         // Archiving happens here by key, so DeleteRows is called with None to avoid a second
         // copy.
         this.SaveToArchive(databaseandtablename, ikey, tof); 
         return DeleteRows(databaseandtablename, cwhere, TypeofArchive.None);
      }
      public int DeleteRowByID(string databaseandtablename,int ikey)
      {
         return DeleteRowByID(databaseandtablename, ikey, TypeofArchive.None);
      }
       public int UpdateRows(string databaseandtablename,string cupdateset,string where)
      {
         return UpdateRows(databaseandtablename, cupdateset, where, TypeofArchive.None);
      }

      /// <summary>
      /// where gets a WHERE prefix unless it already starts with "where " in any case. The matching
      /// keys are collected before the UPDATE, because the update may change the columns the
      /// condition tests. The archive copy is taken afterwards, so it holds the new values.
      /// </summary>
      public int UpdateRows(string databaseandtablename,string cupdateset,string where,TypeofArchive tof)
      {
         if ((where != "")&&(!where.ToLower().StartsWith("where ", StringComparison.Ordinal)))
         {
            where = " WHERE " + where;
         }

         string alias   = "";    
        string ctablename     ="";
         PVDBToolsforData.GetTableNameandDatabase(databaseandtablename, out alias, out ctablename);  

         string ckeys =   "";
         if (ctablename != "keys")  //updateovat keys muzu poovolit jen tehdy pokud nejsou weekty uloženy  archivu
             ckeys =  GetListKeys(ctablename, where);

         int inum = ExecuteNonQuery(String.Format("Update {0} Set {1} {2}", databaseandtablename, cupdateset, where));
         if (ckeys != ""  && tof != TypeofArchive.None)
            SaveToArchive(databaseandtablename, ckeys, tof);
            
 
         return (inum);
      }
      public bool UpdateRows(string databaseandtablename, DataTable table,string cnosavefields)
      {
         // "where 1=2" returns schema but no rows. The adapter starts without insert, update or
         // delete commands, so they are built on demand.
         SqlDataAdapter sda = new SqlDataAdapter(this.SqlCommand("select * from " + databaseandtablename + " where 1=2"));
         return UpdateRows(sda,databaseandtablename,table,cnosavefields);
      }
      /// <summary>
      /// Key column convention: "i" + table part + "key". Example: table Orders gives iOrderskey.
      /// </summary>
      public string CreateKeyName(string databaseandtablename)
      {
          string calias, ctablename;
         PVDBToolsforData.GetTableNameandDatabase(databaseandtablename,out calias,out ctablename);
         return "i"+ctablename+"key" ;
      }

       public int UpdateRowByID(string databaseandtablename, string cupdateset, int ikey)
      {
         return UpdateRowByID(databaseandtablename, cupdateset, ikey, TypeofArchive.None);
      }
      public int UpdateRowByID(string databaseandtablename,string cupdateset,int ikey,TypeofArchive tof)
      {
         string calias, ctablename;
         PVDBToolsforData.GetTableNameandDatabase(databaseandtablename,out calias,out ctablename);
         
                                       // tstamp and iuzivid are always appended, so cupdateset
                                       // must not name them; SQL Server rejects a column set
                                       // twice. Example: Orders, "qty=3", key 17, user 5 gives
                                       // "Update Orders Set qty=3,tstamp=GetDate(),iuzivid=5 where
                                       // iOrderskey=17".
                                       cupdateset = cupdateset + ",tstamp=GetDate(),iuzivid="+ this.UzivatelID.ToString();

         int ivrat = ExecuteNonQuery(String.Format("Update {0} Set {1} where {3}={2}",databaseandtablename,cupdateset,ikey,CreateKeyName(ctablename)));
         // Archiving follows only when a row changed.
         if (ivrat > 0)
            SaveToArchive(databaseandtablename, ikey, tof); 
      
         return ivrat;
      }

      /// <summary>
      /// ckeys is a comma-separated list of integer keys as built by GetListKeys, e.g. "3,7,12".
      /// Each key is archived separately using one shared metadata lookup. An empty list archives
      /// nothing, and a non-numeric entry throws in int.Parse.
      /// </summary>
      public void SaveToArchive(string databaseandtablename,string ckeys,TypeofArchive tof)
      {
         if (tof==TypeofArchive.None)
         {
            //vůbec nechci archivovat;
            return;
         }
         string calias, ctablename;
         PVDBToolsforData.GetTableNameandDatabase(databaseandtablename,out calias,out ctablename);
         
         DataTable dtmeta  =  GetMetadataforTable(ctablename, 0);
         if (ckeys == "")
         {
            return;
         }
         foreach (string skey in ckeys.Split(','))
            SaveToArchive(databaseandtablename, int.Parse(skey), tof, dtmeta);
      }

      protected void SaveToPVArchive(string databaseandtablename,int ikey,TypeofArchive tof,string childtablename)
      {
      // skript vybere ze zadané tabulky aktivní záznamy a uloží do archivu.
      // tof udavá přírastek k id archivního záznamu  Up, Add5, atp
         string calias, ctablename;
         PVDBToolsforData.GetTableNameandDatabase(databaseandtablename,out calias,out ctablename);

        // Uses the connector's own transaction, so this throws if one is already open. The parent
        // snapshot and the child rows commit together.
        this.BeginTransaction();

        // The select prepends the type code to all live columns, so the archive table must match
        // the live table column for column after its first column.
        this.ExecuteNonQuery("insert into "
           + this.TableNamewithDatabase(WhatDatabaseandTableName.Archive | WhatDatabaseandTableName.WithDatabase, databaseandtablename) 
                       + " select '" + PVDBTools.GetTypeofArchive(tof,true) + "',*  from " 
                       + databaseandtablename + 
                       " where " + this.CreateKeyName(ctablename) + "=" + ikey.ToString() );

        if (childtablename != "")
        {
           // Child rows are stamped with the newest archive key, read inside the same transaction
           // as the insert above. They are selected by the parent's key column, so the child table
           // must carry that column.
           int iarchivkey  = (int) this.ExecuteScalar("SELECT max(iarchivkey) from  " + this.TableNamewithDatabase(WhatDatabaseandTableName.Archive | WhatDatabaseandTableName.WithDatabase, databaseandtablename))   ;
           this.ExecuteNonQuery("insert into "
           + this.TableNamewithDatabase(WhatDatabaseandTableName.Archive | WhatDatabaseandTableName.WithDatabase, childtablename)  + " select " + iarchivkey.ToString()
                       + " as iarchivkey,*  from " + childtablename + 
                       " where " + this.CreateKeyName(ctablename) + "=" + ikey.ToString() );
        }
        this.EndTransaction();
      }

      /// <summary>
      /// Builds one batch with one INSERT...SELECT per metadata row and runs it in a single call.
      /// Order matters: each child insert reads max(iarchivkey) from an archive table that an
      /// earlier statement in the same batch has just filled. Metadata rows must therefore come
      /// parent before child, which is the order the recursive merge produces.
      /// </summary>
      protected void SaveToArchive(string databaseandtablename, int ikey, TypeofArchive tof, DataTable dtmeta)
      {
         // Without metadata nothing is archived, not even the row itself.
         if (dtmeta == null)
         {
            return;
         }
         if (dtmeta.Rows.Count == 0)
         {
            return;
         }
         // In RennedorCompatible mode the row goes through SaveToEvneliaArchive, and none of the
         // level logic below runs.
         if (this.CompatibleWith == PVSQLCompatibleWith.RennedorCompatible)
         {
               this.SaveToEvneliaArchive(databaseandtablename, ikey, tof, dtmeta);
               return;
	      }
         string calias, ctablename;
         PVDBToolsforData.GetTableNameandDatabase(databaseandtablename,out calias,out ctablename);

         int nuroven            = 0                       ;
		   string  cchildtable              ;
         string cvazba_parenttable = "";
         StringBuilder sb   = new StringBuilder(5000);

		   //v tabulce tabulky jsou sloupec nuroven a seznampolozek, tabulka tabulky pouze pro tabulky acascade
		   //id   calias   ctablename nuroven seznampolozek
		   //1001 Docategory   Docategory 0  Documents
		   //1002 Documents    Documents  1  DocCatinfo
		   //135  MetaData     MetaData   0  DocCatinfo
		   //1003 sdasd        DocCatinfo 0  
   		
		   for (int i = 0; i < dtmeta.Rows.Count; i++)
		   {
                string cjoin = "";

               nuroven   =  int.Parse(dtmeta.Rows[i]["nuroven"].ToString() );
					cchildtable  = dtmeta.Rows[i]["ctablename"].ToString();

                    DataRow parent = null;
                    if ( nuroven >0)
                        parent = this.FindParentTableinMetaData(dtmeta, cchildtable);
                        
                    cchildtable  = dtmeta.Rows[i]["ctablename"].ToString();
					// Level 0 is the row itself. All its columns, preceded by the archive type
					// code, go to a_<table>, matched on the key column. The archive table must
					// hold one leading column followed by the live columns in the same order.
					if (  nuroven == 0 )
                    {
                       string key = this.CreateKeyName(cchildtable);

                       cjoin = " " + key + " = " + ikey.ToString(); 
                       sb.AppendLine(" insert into " + this.TableNamewithDatabase(WhatDatabaseandTableName.Archive | WhatDatabaseandTableName.WithDatabase, cchildtable)
                          + " select '" + PVDBTools.GetTypeofArchive(tof, true)
                          + "',* from " + cchildtable + " where " + cjoin)  ;
                    }
					// Level 1 rows are children linked through cvazbaparent. Each copied child
					// gets, as its first column, the newest iarchivkey of the parent snapshot made
					// above. The a_ table in the subselect has no database name, so it resolves in
					// the database chosen by the USE prefix.
					if (nuroven == 1 )
					{
						//  protoze cvazbaparent muze byt  PhotoKey[P] a    DocCatInfoKey[P]DocCatInfoKey atp.
						cvazba_parenttable  = dtmeta.Rows[i]["cvazbaparent"].ToString();
						string cvazbaparent = "";
                        string key            = "";
						// With a [P] marker the link column is the text after "]". Otherwise it is
						// the parent's key column, i<parent>key.
						if (cvazba_parenttable.Contains("[P]"))
						{
                            key = cvazba_parenttable.Substring(0, cvazba_parenttable.IndexOf("[") - 1);
							cvazbaparent = cvazba_parenttable.Substring(cvazba_parenttable.IndexOf("]") + 1);
                        }
						else
						{
                            key = this.CreateKeyName(parent["ctablename"].ToString());
							cvazbaparent = key;
						}
                        sb.AppendLine(" insert into " + this.TableNamewithDatabase(WhatDatabaseandTableName.Archive | WhatDatabaseandTableName.WithDatabase, cchildtable)
                              + " select (select max(iarchivkey) from a_" + ctablename + " where " + cvazbaparent + "=" + ikey.ToString() + ") as iparentkey,* from " + cchildtable + " where " + cvazbaparent + "=" + ikey.ToString());
                    }
					// Level 2 rows are grandchildren, matched through those parent-table rows that
					// belong to the archived key. Their archive key is looked up per row by
					// joining a_<parent> on the link column. Rows with a level above 2 are not
					// archived.
					if (nuroven==2)
		         {
			         //musí to dat subselect z parda. Nema to dat cvazba ale cvazba_parny vzdy,protože rodička už zařazena v založeném archivu
			         //tzn.musí najit parenta, z jeho childů vybere cvazba_parenttable

                     cvazba_parenttable  = dtmeta.Rows[i]["cvazbaparent"].ToString();
			         string cparenttable   = parent["ctablename"].ToString();
                    cjoin   = dtmeta.Rows[i]["cvazbaparent"].ToString();

					string cvazbaparent = dtmeta.Rows[i]["cvazbaparent"].ToString();
					cvazba_parenttable = cvazbaparent;
					if (cvazbaparent.Contains("[P]"))
					{
                        cjoin = cvazbaparent.Substring(0, cvazbaparent.IndexOf("[") - 1);
						cvazba_parenttable = cvazbaparent.Substring(cvazbaparent.IndexOf("]") + 1);
                    }

                         sb.AppendLine (" insert into " + this.TableNamewithDatabase(WhatDatabaseandTableName.Archive | WhatDatabaseandTableName.WithDatabase, cchildtable)
                         + " select (select max(iarchivkey) from a_" + cparenttable + " where " + cvazba_parenttable
                          + " in (select " + cvazba_parenttable + " from " + cparenttable + " where i" + ctablename + "key=" + ikey.ToString()
                          + ") and a_" + cparenttable + "." + cvazba_parenttable + "=" + cchildtable + "." + cjoin + ") as iarchivkey,* from " + cchildtable
                          + " where " + cjoin + " in (select " + cvazba_parenttable + " from " + cparenttable + " where i" + ctablename + "key=" + ikey.ToString() + ")");
              }
   		}
         this.ExecuteNonQuery(sb.ToString());
      }

      /// <summary>
      /// Reads the metadata row for the alias and recurses into every table in its
      /// semicolon-separated cseznampolozek, adding one to nuroven per level. Everything is merged
      /// into one table. Metadata must not list a table under itself or under its own children, or
      /// the recursion never ends.
      /// </summary>
      public DataTable GetMetadataforEvneliaTable(string tablename,int nuroven)
      {
         // nuroven is selected as a constant column so each merged row records its depth.
         string cselect   = ", cast(" + nuroven.ToString() + " as int) as nuroven ";
         string ctablenamemetadata   = this.TableNamewithDatabase(WhatDatabaseandTableName.WithDatabase,this.TableNameMetaData);

         String calias  = "metadata";

         DataTable dtvysledek = this.GetTablebySQLCommand(calias, "select calias,cseznampolozek" + cselect + " from " + ctablenamemetadata + " where calias=" + PVDBToolsforData.Normalize(tablename, -1));

         //na tabulce keys selze (PK = calias)
         if (dtvysledek!= null &&dtvysledek.Rows.Count > 0 && !String.IsNullOrEmpty(dtvysledek.Rows[0]["cseznampolozek"].ToString()))
         {
            String ccseznampolozek    = "";
            nuroven += 1;
            ccseznampolozek = dtvysledek.Rows[0]["cseznampolozek"].ToString().Trim();

            foreach (string stablename in ccseznampolozek.Split(';'))
            {
               if (!string.IsNullOrEmpty(stablename))
               {
                  dtvysledek.Merge(this.GetMetadataforEvneliaTable(stablename, nuroven));
               }
            }
         }
         return (dtvysledek);
      }

      protected void SaveToEvneliaArchive(string databaseandtablename, int ikey, TypeofArchive tof)
      {
         string calias, ctablename;
         PVDBToolsforData.GetTableNameandDatabase(databaseandtablename,out calias,out ctablename);   
         DataTable dtmeta  =  GetMetadataforEvneliaTable(ctablename, 0);
         this.SaveToEvneliaArchive(ctablename, ikey, tof, dtmeta);
      }
      /// <summary>
      /// Copies the row itself, then, for each metadata row of this table, copies every listed
      /// child table under the archive key just created. Children are found by the parent's key
      /// column.
      /// </summary>
      protected void SaveToEvneliaArchive(string tablename, int ikey, TypeofArchive tof, DataTable dtmeta)
      {
         string ctablename, atablename;
		   atablename        = this.TableNamewithDatabase(WhatDatabaseandTableName.Archive | WhatDatabaseandTableName.WithDatabase,tablename);
         ctablename        = this.TableNamewithDatabase(WhatDatabaseandTableName.WithDatabase,tablename) ;	

         this.ExecuteNonQuery("insert into " + atablename + " select '" + PVDBTools.GetTypeofArchive(tof,true) + "',*  from " + ctablename + " where " + this.CreateKeyName(tablename) + "=" + ikey.ToString() );

         // Only metadata rows whose calias is this table drive the child copy. The filter stays
         // set on the DefaultView after the call.
         dtmeta.DefaultView.RowFilter = "calias=" + PVDBToolsforData.Normalize(tablename,-1);
         for (int i=0; i<dtmeta.DefaultView.Count;i++)
         {
            string ccseznampolozek = dtmeta.DefaultView[i]["cseznampolozek"].ToString().Trim();
            if (!string.IsNullOrEmpty(ccseznampolozek))
            {
               int iarchivkey  = (int) this.ExecuteScalar("SELECT max(iarchivkey) from  " + this.TableNamewithDatabase(WhatDatabaseandTableName.Archive | WhatDatabaseandTableName.WithDatabase, ctablename))   ;
               foreach (String stablename in ccseznampolozek.Split(','))
               {
                  this.ExecuteNonQuery("insert into " + this.TableNamewithDatabase(WhatDatabaseandTableName.Archive | WhatDatabaseandTableName.WithDatabase, stablename) + " select " + iarchivkey.ToString() + " as iarchivkey,*  from " + 
                                 stablename + 
                              " where " + this.CreateKeyName(tablename) + "=" + ikey.ToString() );
               }
            }
         }
      }
      public void SaveToArchive(string databaseandtablename, int ikey, TypeofArchive tof)
      {
         if (tof==TypeofArchive.None)
         {
            //vůbec nechci archivovat;
            return;
         }
         DataTable dtmeta  =  GetMetadataforTable(databaseandtablename, 0);

         SaveToArchive(databaseandtablename,ikey,tof,dtmeta);
      }

      /// <summary>
      /// Returns the first metadata row whose comma list names the child, matched on the whole name
      /// and case-insensitively. Returns null when no row lists it.
      /// </summary>
      private DataRow FindParentTableinMetaData(DataTable dtmeta, string cchildtable)
      {
              for (int i = 0; i < dtmeta.Rows.Count; i++)
                     {
                     if (("," + dtmeta.Rows[i]["cseznampolozek"].ToString().Trim().ToLower() + ",").Contains("," + cchildtable.ToLower() + ","))
                     {
                         return dtmeta.Rows[i];
                     }
                  }
              return null;
       }

      public string TableNameMetaData
      {
          get 
          {
              if(CompatibleWith == PVSQLCompatibleWith.RennedorCompatible)
                  return "tabulky";
              else
                  return "MetaData";
          }
      }
      /// <summary>
      /// Returns null for an empty name and while CompatibleWith is Unknown; callers then archive
      /// nothing. Child lists are split on commas, and a table listed under itself recurses without
      /// end.
      /// </summary>
      public DataTable GetMetadataforTable(string tablename, int nuroven)
      {
         if (tablename == "")
         {
            return null;
         }
	   	   
		   if (this.CompatibleWith == PVSQLCompatibleWith.RennedorCompatible)
         {
            return GetMetadataforEvneliaTable(tablename,0);
	      }
		   else if (this.CompatibleWith == PVSQLCompatibleWith.PVCompatible)
         {
            String calias = "metadata";

            DataTable dtvysledek = this.GetTablebySQLCommand(calias, "select *,cast(0 as int) as nuroven from " + TableNameMetaData + " where ctablename='" + EscapeSqlString(tablename) + "'");
            // Probing changes the connector mode. A metadata table without a cvazbaparent column
            // switches CompatibleWith to RennedorCompatible. From then on the users, parameters
            // and metadata table names change, and archiving goes through SaveToEvneliaArchive.
            this.CompatibleWith = dtvysledek.Columns.Contains("cvazbaparent") ? PVSQLCompatibleWith.PVCompatible : PVSQLCompatibleWith.RennedorCompatible;
            DataTable dt;
            nuroven += 1;
            // The count is taken before the loop, so only this table's own rows get their level
            // set here. Rows merged in below keep the level set by the recursive call. Example:
            // Docategory gets 0, Documents (listed by it) gets 1, and DocCatinfo (listed by
            // Documents) gets 2.
            int ipocetc = dtvysledek.Rows.Count;
            for (int i=0; i<ipocetc;i++)
            {
                dtvysledek.Rows[i]["nuroven"] = nuroven - 1;
                string ccseznampolozek = dtvysledek.Rows[i]["cseznampolozek"].ToString().Trim();
                if (ccseznampolozek != "")
                {
                   foreach (string stablename in ccseznampolozek.Split(','))
                   {
                      dt = this.GetMetadataforTable(stablename, nuroven);
                      if (dt != null)
                      {
                           dtvysledek.Merge(dt);
                      }
                  }
               }
               
             }
             
            return dtvysledek;
         }
         return null;
         
      }

      public SqlCommand CreateInsertRow(String databaseandtablename,DataTable table)
      {
         return CreateInsertRow(databaseandtablename,table,"");
      }

      public SqlCommand CreateInsertRow(String databaseandtablename,DataTable table,string cnosavefields)
      {
         string calias, ctablename;
         PVDBToolsforData.GetTableNameandDatabase(databaseandtablename,out calias,out ctablename);

         if (table == null )
         {
            this.WriteException("DateTable je null");
         }
         if (ctablename == "")
         {
            this.WriteException("tablename je prázdné");
         }

         cnosavefields  = "," + cnosavefields  + ",";

         string colname;
         StringBuilder colnames  = new StringBuilder(2000);
         StringBuilder pars      = new StringBuilder(2000);
         SqlCommand sqlcmd       = this.SqlCommand("");
         int i;
         int iocitadlo = 0;
         for (i = 0; i < table.Columns.Count; i++)
         {
            colname = table.Columns[i].ColumnName;     

            if (cnosavefields.Contains("," + colname + ","))
                continue;

            if (iocitadlo > 0)
            {
               colnames.Append(",");
               pars.Append(",");
            }
            colnames.Append(colname);
            pars.Append("@" + colname);
            sqlcmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + colname ,  table.Columns[i].DataType));
            iocitadlo++;
         }

         sqlcmd.CommandText = "INSERT INTO " + databaseandtablename + " (" + colnames + ")  values (" + pars + ")";
         return sqlcmd;
      }

    public int DoInsertRow(string databaseandtablename,DataRow datarow,string cnosavefields)
      {
         return this.DoInsertRow(databaseandtablename,datarow,cnosavefields,"");
      }

      /// <summary>
      /// Column names and the skip list are lower-cased. DBNull columns are omitted so the server
      /// applies column defaults. CheckParameters finds each column by its lower-cased name, which
      /// DataColumnCollection resolves case-insensitively.
      /// </summary>
      public int DoInsertRow(string ctablename,DataRow datarow,string cnosavefields,string database)
      {
         DataTable table   = datarow.Table    ;

         cnosavefields     = cnosavefields.ToLower();

         if (table == null )
         {
            this.WriteException("DateTable je null");
         }
         if (database!="")
            database = ".." + database;

         if (ctablename == "")
         {
            this.WriteException("ctablename je prázdné");
         }
         cnosavefields  = "," + cnosavefields  + ",";

         string colname;
         StringBuilder colnames  = new StringBuilder(2000);
         StringBuilder pars      = new StringBuilder(2000);
         SqlCommand sqlcmd       = this.SqlCommand("");
         int i;
         int iocitadlo  = 0;
         for (i = 0; i < table.Columns.Count; i++)
         {
            colname = table.Columns[i].ColumnName.ToLower();     

            if (cnosavefields.Contains("," + colname + ","))
               continue;

            if (datarow[i] == DBNull.Value)
               continue;

            if (iocitadlo > 0)
            {
               colnames.Append(",");
               pars.Append(",");
            }
            
            colnames.Append(colname);
            pars.Append("@" + colname);
            sqlcmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + colname ,  datarow[i]));
            iocitadlo++;
         }

         sqlcmd.CommandText = "INSERT INTO " + database + ctablename + " (" + colnames + ")  values (" + pars + ")";
         this.CheckParameters(sqlcmd,datarow);
         return this.ExecuteNonQuery(sqlcmd);
      }


      public SqlCommand CreateUpdateRow(String databaseandtablename,DataTable table)
      {
         return CreateUpdateRow(databaseandtablename,table,"");
      }

      /// <summary>
      /// Every column except the key goes into SET. The key still gets a parameter because the
      /// WHERE clause uses it. The key name is compared case-sensitively.
      /// </summary>
      public SqlCommand CreateUpdateRow(String databaseandtablename,DataTable table,string cnosavefields)
         {
         string calias, ctablename;
         PVDBToolsforData.GetTableNameandDatabase(databaseandtablename,out calias,out ctablename);

         if (table == null )
         {
            this.WriteException("DateTable je null");
         }
         if (ctablename == "")
         {
            this.WriteException("ctablename je prázdné");
         }

         cnosavefields  = "," + cnosavefields  + ",";

         SqlCommand sqlcmd       = this.SqlCommand("");
         StringBuilder colnames  = new StringBuilder(2000);
         int i;
         string colname;
         string ckeyname = CreateKeyName(ctablename);
         for (i = 0; i < table.Columns.Count; i++)
         {
             colname = table.Columns[i].ColumnName;  

             if (cnosavefields.Contains("," + colname + ","))
                continue;

             if (colname != ckeyname)
             {
                 if (colnames.Length > 0)
                 {
                     colnames.Append(",");
                 }
                 colnames.Append(colname + "=@" + colname);
             }

             sqlcmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + colname, table.Columns[i].DataType));
         }
         sqlcmd.CommandText = "UPDATE " + databaseandtablename + " SET " +
             colnames + " Where " + ckeyname + "=@" + ckeyname;

          return sqlcmd;
       }

      public int DoUpdateRow(string databaseandtablename,DataRow datarow,string cnosavefields)
        {
            return this.DoUpdateRow(databaseandtablename,datarow,cnosavefields,"");
      }

       public int DoUpdateRow(string ctablename,DataRow datarow,string cnosavefields,string database)
      {
         DataTable table   = datarow.Table;

         cnosavefields     = cnosavefields.ToLower();

         if (table == null)
         {
            this.WriteException("DateTable je null");
         }
         if (ctablename == "")
         {
            this.WriteException("ctablename je prázdné");
         }
         if (database!="")
            database = ".." + database;
      
         cnosavefields  = "," + cnosavefields  + ",";
         ctablename = ctablename.Trim();
         SqlCommand sqlcmd       = this.SqlCommand("");
         StringBuilder colnames  = new StringBuilder(2000);
         int i;
         string colname;
         string ckeyname  = this.CreateKeyName(ctablename);
         for (i = 0; i < table.Columns.Count; i++)
         {
             colname = table.Columns[i].ColumnName.ToLower(); 

             if (cnosavefields.Contains("," + colname + ","))
                continue;
             if (colname != ckeyname)
             {
                 if (colnames.Length > 0)
                 {
                     colnames.Append(",");
                 }
                 colnames.Append(colname + "=@" + colname);
             }

             sqlcmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + colname, table.Columns[i].DataType));
         }
         sqlcmd.CommandText = "UPDATE " + ctablename + " SET " +
             colnames + " Where " + ckeyname + "=@" + ckeyname;

         this.CheckParameters(sqlcmd,datarow);

          return this.ExecuteNonQuery(sqlcmd);
       }

      public SqlCommand CreateDeleteRow(String databaseandtablename)
      {
         string calias, ctablename;
         PVDBToolsforData.GetTableNameandDatabase(databaseandtablename,out calias,out ctablename);
         string ckeyname   = CreateKeyName(ctablename);
         SqlCommand sqlcmd =  this.SqlCommand("Delete from " + databaseandtablename + " where " + ckeyname + "=@" + ckeyname);
         sqlcmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ckeyname, SqlDbType.Int));
         return sqlcmd;
      }

      public int DoDeleteRow(string databaseandtablename,DataRow datarow)
      {
         return DoDeleteRow(databaseandtablename,datarow,"");
      }

      public int DoDeleteRow(string ctablename,DataRow datarow,string database)
      {
         string ckeyname   = CreateKeyName(ctablename);
         if (database!="")
            database = ".." + database;

         SqlCommand sqlcmd =  this.SqlCommand("Delete from " + database + ctablename + " where " + ckeyname + "=@" + ckeyname);
         // The Original version stays readable after a row is marked Deleted, when the current
         // version no longer is.
         sqlcmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ckeyname,datarow[ckeyname,DataRowVersion.Original]));
         return this.ExecuteNonQuery(sqlcmd);
      }

      /// <summary>
      /// Each parameter name minus its "@" must be a column of dt. Dates outside 1753..9999, the
      /// range of SQL Server datetime, are reported but still sent, as normalized text with quotes
      /// stripped. For columns that disallow DBNull, a null is replaced by a type default: "" for
      /// text, false for logical, 0 for numbers.
      /// </summary>
      public void FillParameters(System.Data.SqlClient.SqlCommand sqlcmd,DataTable dt,DataRow dr)
      {
         int i;
         System.Data.SqlClient.SqlParameter p;
         string colname;
         string cvalue   = "" ;
         for (i = 0; i < sqlcmd.Parameters.Count; i++)
         {
            p           = sqlcmd.Parameters[i];
            colname     = p.ParameterName.Substring(1);     

            p.Value     = dr[colname];
            DataColumn dc = dt.Columns[dt.Columns.IndexOf(colname)];

            if (PVDBToolsforData.DataColumnIsDataTime(dc)&&(p.Value != DBNull.Value))
            {
               DateTime dttemp = (DateTime) p.Value;
               if ((dttemp.Year < 1753)||(dttemp.Year > 9999))
               {
                  this.WriteError(colname + ": datum je mimo povolený rozsah");
               }
               p.Value = PVDBToolsforData.Normalize((DateTime) p.Value).Replace("'","");
            }
            else if (PVDBToolsforData.DataColumnIsString(dc))
            {
               cvalue = p.Value.ToString();
               // A null in an unlimited string column becomes ""; a longer string is cut when the
               // column has a positive MaxLength.
               if ((dc.MaxLength == -1)&&(p.Value == DBNull.Value))
                  p.Value = "";
               else
               if ((p.Value != DBNull.Value)&&(cvalue != null)&&(cvalue.Length > dt.Columns[colname].MaxLength)&&(dt.Columns[colname].MaxLength > 0)) 
                  p.Value = cvalue.Substring(0,dt.Columns[colname].MaxLength - 1);
            }
            if (!dt.Columns[colname].AllowDBNull)
            {
               if (p.Value == DBNull.Value)
               {
                  if (PVDBToolsforData.DataColumnIsString(dc))
                     p.Value = "";
                  if (PVDBToolsforData.DataColumnIsLogical(dc))
                     p.Value = false;
                  if (PVDBToolsforData.DataColumnIsDataTime(dc))
                     p.Value = "''";
                  if (PVDBToolsforData.DataColumnIsNumeric(dc))
                     p.Value = 0;
               }
            }

          }
      }

      /// <summary>
      /// Applies the same rules as FillParameters, taking column metadata from the row's own table.
      /// </summary>
      public void CheckParameters(System.Data.SqlClient.SqlCommand sqlcmd,DataRow dr)
      {
         int i;
   
         DataTable dt = dr.Table;

         System.Data.SqlClient.SqlParameter p;
         string colname;
         string cvalue  = "" ;
         for (i = 0; i < sqlcmd.Parameters.Count; i++)
         {
            p           = sqlcmd.Parameters[i];
            colname     = p.ParameterName.Substring(1);     

            p.Value     = dr[colname];
            DataColumn dc = dt.Columns[dt.Columns.IndexOf(colname)];

            if ((PVDBToolsforData.DataColumnIsDataTime(dc))&&(p.Value != DBNull.Value))
            {
               DateTime dttime = (DateTime) p.Value;
               if ((dttime.Year < 1753)||(dttime.Year > 9999))
               {
                  this.WriteError(colname + ": datum je mimo povolený rozsah");
               }
               p.Value = PVDBToolsforData.Normalize((DateTime) p.Value).Replace("'","");
            }
            else if (PVDBToolsforData.DataColumnIsString(dc))
            {
               cvalue = p.Value.ToString();
               if ((dc.MaxLength == -1)&&(p.Value == DBNull.Value))
                  p.Value = "";
               else
               if ((p.Value != DBNull.Value)&&(cvalue != null)&&(cvalue.Length > dt.Columns[colname].MaxLength)&&(dt.Columns[colname].MaxLength > 0)) 
                  p.Value = cvalue.Substring(0,dt.Columns[colname].MaxLength - 1);
            }
            if (!dt.Columns[colname].AllowDBNull)
            {
               if (p.Value == DBNull.Value)
               {
                  if (PVDBToolsforData.DataColumnIsString(dc))
                     p.Value = "";
                  if (PVDBToolsforData.DataColumnIsLogical(dc))
                     p.Value = false;
                  if (PVDBToolsforData.DataColumnIsDataTime(dc))
                     p.Value = "''";
                  if (PVDBToolsforData.DataColumnIsNumeric(dc))
                     p.Value = 0;
               }
            }
         }
      }

      public bool UpdateRows(SqlDataAdapter sda,string databaseandtablename, DataTable table)
      {
         return this.UpdateRows(sda,databaseandtablename,table,"");
      }

     /// <summary>
     /// Runs one command per changed row, building each command once from the table's columns and
     /// reusing it; commands already on the adapter are used as given. A row counts as failed when
     /// its command touched no rows. The loop stops there and AcceptChanges is skipped, so row
     /// states stay pending, but the rows before it are already written.
     /// </summary>
     public bool UpdateRows(SqlDataAdapter sda,string databaseandtablename, DataTable table, string cnosavafields)
         {
            // pokud je v contructoru zadáno  new SqlCommandBuilder(sda);  - nemusi se dale pouzivat
         //updated RowS in DataTable
         //PrimaryKey must be set! 
         string ckeyname = this.CreateKeyName(databaseandtablename);
         
         bool lfailed = false;
         DataRow row;
         for (int i = 0; i < table.Rows.Count; i++)
         {
             row = table.Rows[i];
             switch (row.RowState)     //musi byt akceptovano, jinak se nevolá skript update.
             {
         
                 case DataRowState.Added :
                     if (sda.InsertCommand == null)
                         sda.InsertCommand = this.CreateInsertRow(databaseandtablename, table, cnosavafields);
                     this.FillParameters(sda.InsertCommand, table, row);
                     lfailed = (this.ExecuteNonQuery(sda.InsertCommand) == 0);
                     break;
                 case DataRowState.Deleted :
                     if (sda.DeleteCommand == null)
                         sda.DeleteCommand = this.CreateDeleteRow(databaseandtablename);
                     this.FillParameters(sda.DeleteCommand, table, row);
                     lfailed = (this.ExecuteNonQuery(sda.DeleteCommand) == 0);
                     break;
                 case DataRowState.Modified:
                     if (sda.UpdateCommand == null)
                        sda.UpdateCommand =  this.CreateUpdateRow(databaseandtablename,table,cnosavafields);
                     this.FillParameters(sda.UpdateCommand   , table, row);
                     lfailed = (this.ExecuteNonQuery(sda.UpdateCommand) == 0);
                     break;
             }
            if (lfailed)
                break;

         }

         if (!lfailed)
         {
            table.AcceptChanges();
            return true;
         }
         else return false;
      }

 #endregion AsiStaryPfistup
      public int GetKeysForTableName(String ctablename,int npocet)
      {
         return GetKeysForTableName(ctablename,npocet,"");
      }
      /// <summary>
      /// Reserves npocet consecutive keys and returns the first. Example: value 41 and npocet 5 set
      /// the row to 46 and return 42, so keys 42..46 belong to the caller. With no row, one is
      /// inserted with value npocet and 1 is returned. The read and the update are separate
      /// statements.
      /// </summary>
      public int GetKeysForTableName(String ctablename,int npocet,string cdatabase)
      {
         ConnectionState ocs   =  this.ConnectionState ;
         if (!(connection.State == ConnectionState.Open))
             connection.Open();
         
         int iKey = 0;
         try 
         {
            string cdat    = string.IsNullOrEmpty(cdatabase)?"":cdatabase+"..";
             
           object o  =  ExecuteScalar( String.Format("Select value from {1}keys where keyname='{0}'",EscapeSqlString(ctablename),cdat));
	          if (o== null || o.ToString()=="")
	          {
		        this.InsertRow(cdat+"keys", "keyname,value",  String.Format("'{1}',{0}",npocet,EscapeSqlString(ctablename))); 
		        iKey  = 0;
             }
	          else
	          {
              // value must be an int column; any other type fails this cast, and the catch below
              // reports it.
              iKey           = (int)o;
              string cvalues    = String.Format("value={0}",iKey + npocet);
              string ccriteria   = String.Format("keyname='{0}'",EscapeSqlString(ctablename));
              UpdateRows(cdat + "keys",cvalues,ccriteria);
             }
         }
	          catch
	          {
                  Information.ShowMessage("problém s přidělením čísla KEY");
	          }
         this.SetConnectionState(ocs);
         return  (iKey + 1);
      }


      /// <summary>
      /// Returns the matching key values as "3,7,12", or "" when nothing matches. This is the
      /// format SaveToArchive with a key list splits.
      /// </summary>
      public string GetListKeys(String databaseandtablename, String cwhere)
      {
         string calias, ctablename;
         PVDBToolsforData.GetTableNameandDatabase(databaseandtablename, out calias, out ctablename);
         
         string cidKey  = this.CreateKeyName(ctablename);
         if (cwhere != "" && !cwhere.Trim().ToLower().StartsWith("where ", StringComparison.Ordinal))
         {
            cwhere = " WHERE " + cwhere;
         }

         DataTable dt = this.GetTablebySQLCommand(ctablename, "select " + cidKey + " from " + databaseandtablename + " " + cwhere);

         StringBuilder sb     = new StringBuilder();
         for (int i = 0; i < dt.Rows.Count; i++)
         {
            if (i > 0)
            {
               sb.Append(",");
            }
            sb.Append(dt.Rows[i][0].ToString());
         }
         return sb.ToString();

      }

      public int GetKeyForTableName(string databaseandtablename)
      {
         return GetKeysForTableName(databaseandtablename, 1, "");
      }
      public int GetKeyForTableName(string ctablename,string cdatabase)
      {
         return GetKeysForTableName(ctablename, 1, cdatabase);
      }


      public void RefreshKeysAllTableName()
      {
         // Archive tables are recognised by their a_ prefix and left out.
         DataTable dt = this.GetTable("sys.tables", "tables","name","left(name,2)<>'a_'","name" );
         for (int i = 0; i < dt.Rows.Count; i++)
         {
            this.RefreshKeyforTableName(dt.Rows[i]["name"].ToString());
         }

      }
      public int RefreshKeyforTableName(string ctablename)
      {
        return RefreshKeyforTableName(ctablename,"");
      }
      public int RefreshKeyforTableName(string ctablename,string cdatabase)
      {
         ConnectionState ocs  = ConnectionState;
         if ( ConnectionState == ConnectionState.Closed  )
             this.SetConnectionState(ConnectionState.Open );

         string cdat = cdatabase==""?"":cdatabase+"..";
         ExecuteScalar( String.Format("Select max({2}) as imaxkey from {1}{0}",ctablename,cdat,CreateKeyName(ctablename)));
         Object o = this.sc.ExecuteScalar();      //pokud existuje row. 
         int iocislo = 0;
         if (o.ToString() != "")
         {
            iocislo = (int)o;
         }

         if (iocislo == 0) //nenalezen zadny key pro tabulky
         {
            this.DeleteRows("keys", "calias='" + EscapeSqlString(cdat + ctablename) + "'",TypeofArchive.None);            
         }
         else
         { 
             string cvalues    = String.Format("ikey={0}",iocislo);
             string ccriteria  = String.Format("keyname='{0}'",EscapeSqlString(ctablename));
            if (this.UpdateRows(cdat + "keys",cvalues,ccriteria) == 0)
            {
               if (iocislo > 0)
               {
                  if (this.InsertRow(cdat + "keys", "keyname,value", "'" + EscapeSqlString(ctablename) + "'," + iocislo) == 0)
                  {
                     this.WriteLine("Nepodařilo se aktualizovat keys pro " + ctablename);
                  }
               }
            }
         }
         this.SetConnectionState(ocs);
         return iocislo;
      }

      public void BeginTransaction()
      {
       // Only one connector transaction at a time. It is stored in Transakce and attached to
       // commands run through ExecuteNonQuery, ExecuteScalar and SqlDataAdapter until it is
       // committed or rolled back.
       if (transakce != null)
          throw new Exception("Již jsem v transakci");

       this.SetConnectionState(ConnectionState.Open);

       if (this.ConnectionState != ConnectionState.Open)
          throw new Exception("Connection se nepodařilo otevřít");

       transakce = this.connection.BeginTransaction();
      }

      /// <summary>
      /// Commits and then closes the connection, whatever state it had before. Without an open
      /// transaction nothing happens.
      /// </summary>
      public void EndTransaction()
       {
         if (transakce != null)
         {
            this.Transakce.Commit();
            transakce = null;
            this.SetConnectionState(ConnectionState.Closed);
         }
       }
      public void RollbackTransaction()
      {
        transakce.Rollback();
        transakce = null;
        this.SetConnectionState(ConnectionState.Closed);
      }
      /// <summary>
      /// This transaction is returned but not stored in Transakce, so the connector's own methods
      /// do not attach it; the caller must assign it to each command.
      /// </summary>
      public  SqlTransaction BeginTransaction(IsolationLevel level)
      {
        
            this.SetConnectionState(ConnectionState.Open);
            if (this.ConnectionState != ConnectionState.Open)
                return null;

            return connection.BeginTransaction(level);
      }
      public SqlTransaction BeginTransaction(string nameoftransakce)
      {

         this.SetConnectionState(ConnectionState.Open);
         if (this.ConnectionState != ConnectionState.Open)
            return null;

         return connection.BeginTransaction(nameoftransakce);
      }


      public void EndTransaction(SqlTransaction sqltransaction)
      {
         sqltransaction.Commit();
         this.SetConnectionState(ConnectionState.Closed);
      }

      public void RollbackTransaction(SqlTransaction sqltransaction)
      {

         sqltransaction.Rollback();
         this.SetConnectionState(ConnectionState.Closed);
      }

      /// <summary>
      /// These T-SQL transactions span several calls only while the connection stays open between
      /// them, because each call restores the earlier state and closes a connection that was
      /// closed.
      /// </summary>
      public void SQLBeginTransaction()
      {
         this.ExecuteNonQuery("BEGIN TRANSACTION"); 
      }
      public void SQLCommitTransaction()
      {
         this.ExecuteNonQuery("COMMIT TRANSACTION");
      }
      public void SQLRollbackTransaction()
      {
         this.ExecuteNonQuery("ROLLBACK TRANSACTION");
      }
      /// <summary>
      /// SAVE TRANSACTION sets a savepoint and needs an outer transaction already open.
      /// </summary>
      public void SQLBeginTransaction(String csavepoint)
      {
         this.ExecuteNonQuery("SAVE TRANSACTION " + csavepoint);
      }
      public void SQLCommitTransaction(String csavepoint)
      {
         this.ExecuteNonQuery("COMMIT TRANSACTION " + csavepoint);
      }
      public void SQLRollbackTransaction(String csavepoint)
      {
         this.ExecuteNonQuery("ROLLBACK TRANSACTION " + csavepoint);
      }

      public String InfoaboutDatabase()
      {
         StringBuilder vystup = new StringBuilder(3000);
         
         vystup.AppendLine("Nastavení databází a tabulek");
         vystup.AppendLine("----------------------------");

         vystup.AppendLine("Tabulka příloh: " + this.TableNameAttachments );
         vystup.AppendLine("Tabulka s metadaty: " + this.TableNameMetaData );
         vystup.AppendLine("Tabulka parametrů: " + this.TableNameParameters );
         vystup.AppendLine("Tabulka uživatelů: " + this.TableNameUsers );
         vystup.AppendLine("");

         vystup.AppendLine("Databáze: " + this.Database );
         vystup.AppendLine("Databáze aplikace: " + this.DatabaseApp );
         vystup.AppendLine("Databáze aplikace (archiv): " + this.DatabaseAppArchive );
         vystup.AppendLine("Databáze příloh: " + this.DatabaseAttachments );
         vystup.AppendLine("Databáze příloh (archiv): " + this.DatabaseAttachmentsArchive );
         vystup.AppendLine("Databáze system: " + this.DatabaseMaintainance );
         vystup.AppendLine("Databáze system (archiv): " + this.DatabaseMaintainanceArchive );
         vystup.AppendLine("");

         vystup.AppendLine("Testovaní funkce TableNamewithDatabase");
         vystup.AppendLine("------------------------------------------");
         vystup.AppendLine("S databází: " + this.TableNamewithDatabase(WhatDatabaseandTableName.WithDatabase, "cdmhlav"));
         vystup.AppendLine("Archivní tabulka: " + this.TableNamewithDatabase(WhatDatabaseandTableName.Archive, "cdmhlav"));
         vystup.AppendLine("Archivní tabulka s archivní databází: " + this.TableNamewithDatabase(WhatDatabaseandTableName.Archive|
            WhatDatabaseandTableName.WithDatabase, "cdmhlav"));
         vystup.AppendLine("Bez databáze: " + this.TableNamewithDatabase(WhatDatabaseandTableName.WithoutDatabase, "cdmhlav"));
         vystup.AppendLine("------------------------------------------");
         vystup.AppendLine("S databází: " + this.TableNamewithDatabase(WhatDatabaseandTableName.WithDatabase, this.TableNameAttachments));
         vystup.AppendLine("Archivní tabulka: " + this.TableNamewithDatabase(WhatDatabaseandTableName.Archive, this.TableNameAttachments));
         vystup.AppendLine("Archivní tabulka s archivní databází: " + this.TableNamewithDatabase(WhatDatabaseandTableName.Archive|
            WhatDatabaseandTableName.WithDatabase, this.TableNameAttachments));
         vystup.AppendLine("Bez databáze: " + this.TableNamewithDatabase(WhatDatabaseandTableName.WithoutDatabase, this.TableNameAttachments));
         vystup.AppendLine("------------------------------------------");
         vystup.AppendLine("S databází: " + this.TableNamewithDatabase(WhatDatabaseandTableName.WithDatabase, this.TableNameUsers));
         vystup.AppendLine("Archivní tabulka: " + this.TableNamewithDatabase(WhatDatabaseandTableName.Archive, this.TableNameUsers));
         vystup.AppendLine("Archivní tabulka s archivní databází: " + this.TableNamewithDatabase(WhatDatabaseandTableName.Archive|
            WhatDatabaseandTableName.WithDatabase, this.TableNameUsers));
         vystup.AppendLine("Bez databáze: " + this.TableNamewithDatabase(WhatDatabaseandTableName.WithoutDatabase, this.TableNameUsers));
         return (vystup.ToString());

      }

    }

}
