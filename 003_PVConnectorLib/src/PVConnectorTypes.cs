/*
 * Declares the shared enumerations of the library, for compatibility modes, message box choices,
 * filter, paging and find kinds, column flags, name-building options, message priorities and
 * archive codes, plus an interface whose implementers produce an XML string and accept one back.
 */
using System;

namespace PVConnectorLib
{
  public enum PVSQLCompatibleWith
  {
    /// <summary>
    /// RennedorCompatible has the same underlying value as KelocCompatible, so the two compare
    /// equal and one switch cannot list both as case labels.
    /// </summary>
    Unknown, KelocCompatible, PVCompatible, RennedorCompatible = KelocCompatible
  }
  public enum PVMessageBoxButton{OK,OKCancel,YesNo,YesNoCancel}
  public enum PVDialogResult{Abort,Cancel,Ignore,No,None,OK,Retry,Yes}
  public enum PVMessageBoxImage{Asterisk,Error,Exclamation,Hand,Information,None,Question,Stop,Warning}
  public enum PVAkce{No,Ok}

  public enum TypeofFilter{None,SystemFilter,PageFilter,UserFilter,ReportFilter,And,SQl}
  public enum TypeofTablePaging { None, Dynamic, Always, Paging, ReadAllRows }

  public enum PVDBTypeofField{Normal=1, OnlyforNew=2, Important=3, Uneditable=4}

  public enum TypeofNormalize
  {
    None , MaxValue , MinValue ,SQLValue , SQLVariable , SQLVarString
  }

  [Flags]
  public enum PriznakField{
    None=0, Key=1, Povinne=2, Visible=4, 
    MustEditable=8, AddInGrid=16, Default=32
    }

  [Flags]
  public enum WhatDatabaseandTableName{WithoutDatabase=0, Archive=1, WithDatabase=2, OnlyDatabase=4, Table_with_DatabaseName_andSchemaName_cast_fromtable=8}

  public enum TypeofFind 
  { 
    None, NewCond, ConditionPlus, ConditionMinus, Filter, DeleteUserCondition 
  }
  public enum PVPriorityZpravy{Silent=0, Warning=25, Normal=50, Important=75, Exception=100}
  public enum TypeofArchive
  {
    None = 0, AddNew = 1, Delete = 2, Edit = 3,
    /// <summary>
    /// Automatic codes are the base operation plus 10 and transit codes the base plus 20; for
    /// example AutoEdit 13 is Edit 3 plus 10.
    /// </summary>
    AutoAddNew = 11, AutoDelete = 12, AutoEdit = 13, TranzitAddNew = 21, 
    TranzitDelete = 22, TranzitEdit = 23,
    /// <summary>
    /// Both aliases share the value 1 with AddNew, so they cannot be told apart from it at run
    /// time.
    /// </summary>
    Cis_udalosti = AddNew, NastaveniDatabaze = AddNew }
  public interface IPVDBXML
  {
    string CreateXML();
    void SetbyXML(string cxml);
  }
}
