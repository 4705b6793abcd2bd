/*
 * Reads, inserts, updates and deletes rows of the Users database table through static methods that
 * keep no shared state; each call builds its own command and a fresh SqlConn. Paged reads load a
 * Pagination_Currency object, pass it to the paging executor and copy its record count back
 * through a ref argument. Plain reads, the string-based updates and the delete put caller-supplied
 * SQL fragments straight into the statement text. The entity-based Insert and Update walk the
 * Users entity one field at a time, leave many null fields out, and name each included column with
 * an @-placeholder of the same name. Insert relies on ParameterElse to add parameters under the
 * same per-field conditions it used when listing columns, so the two must change together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc.Parameter;
using Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.XmlDll.DatasInfo.DataLayer.DBOper
{
/// <summary>
/// Holds only static methods and no fields, so no call depends on an earlier one and no connection
/// or command outlives a single call.
/// </summary>
public class Users{
	#region Select 查询
	/// <summary>
	/// 查询Users表
	/// </summary>
	/// <returns>DataTable</returns>
	public static DataTable Select_(string TableName,string PKName,string Fields,string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount){
		// Every paging input, including the incoming RecordCount, is copied onto one
		// Pagination_Currency object. That object is both the request sent to the executor and the
		// carrier of the count that comes back.
		SqlProc.Parameter.Pagination_Currency pc=new Selnotec.SqlProc.Parameter.Pagination_Currency();
		pc.TableName=TableName;
		pc.Fields=Fields;
		pc.PKName=PKName;
		pc.sqlWhere=sqlWhere;
		pc.sqlSort=sqlSort;
		pc.IndexPage=IndexPage;
		pc.PageSize=PageSize;
		pc.RecordCount=RecordCount;

		// The rows for the requested page come back as the method's result. The total count
		// travels separately on pc.
		DataTable DT=Selnotec.SqlProc.Exec.Pagination_Currencys(pc);
		// The count is read back from pc after the call, so the caller's ref variable receives
		// whatever the paging call leaves in pc.RecordCount. The value passed in is only its
		// starting state.
		RecordCount=pc.RecordCount;
		return DT;
	}
	/// <summary>
	/// 查询Users表
	/// </summary>
	/// <returns>DataTable</returns>
	public static DataTable Select_(string PKName,string Fields,string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount){
		// This matches the overload above, except that the table name is fixed to "Users" and the
		// caller cannot choose it.
		SqlProc.Parameter.Pagination_Currency pc=new Selnotec.SqlProc.Parameter.Pagination_Currency();
		pc.TableName="Users";
		pc.Fields=Fields;
		pc.PKName=PKName;
		pc.sqlWhere=sqlWhere;
		pc.sqlSort=sqlSort;
		pc.IndexPage=IndexPage;
		pc.PageSize=PageSize;
		pc.RecordCount=RecordCount;

		DataTable DT=Selnotec.SqlProc.Exec.Pagination_Currencys(pc);
		RecordCount=pc.RecordCount;
		return DT;
	}
	
	/// <summary>
	/// 查询Users表
	/// </summary>
	/// <returns>DataTable</returns>
	public static DataTable Select_(string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount){
		// Uses UserID as the key column and "*" as the field list, so the caller only supplies the
		// filter, sort and page position.
		return Select_("UserID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
	}
	/// <summary>
	/// 查询Users表
	/// </summary>
	/// <returns>DataTable</returns>
	public static DataTable Select_(int IndexPage,int PageSize,ref int RecordCount){
		// Passes empty filter and sort strings along with the UserID key and "*" fields. The page
		// contents then depend only on how the paging call handles an empty filter and an empty
		// sort.
		return Select_("UserID","*","","",IndexPage,PageSize,ref RecordCount);
	}
	/// <summary>
	/// 查询Users表
	/// </summary>
	/// <returns>DataTable</returns>
	public static DataTable Select(string sqlWhere,string Sort){
		DataTable DT=new DataTable();
		// Builds the statement by plain concatenation. For example, Select("UserID=5","RegTime
		// desc") runs "SELECT * FROM Users WHERE UserID=5 Order by RegTime desc", and
		// Select("","") runs "SELECT * FROM Users".
		string sql="SELECT * FROM Users";
		// Only the empty string leaves a clause out. A null argument passes this test and is
		// concatenated as empty text, which leaves a bare " WHERE " or " Order by " in the
		// statement, so callers should pass "" when there is no condition or sort.
		if(sqlWhere!="")
		{
			sql+=" WHERE "+sqlWhere;
		}
		if(Sort!="")
		{
			sql+=" Order by "+Sort;
		}
		// The DataTable created above is replaced by the one sqlExecute returns; the first
		// instance is never filled.
		DT=new SqlConn().sqlExecute(sql);
		return DT;
	}
	/// <summary>
	/// 查询Users表
	/// </summary>
	/// <returns>DataTable</returns>
	public static DataTable Select(string sqlWhere){
		// An empty sort string leaves out the Order by clause, so row order is whatever the server
		// returns.
		return Select(sqlWhere,"");
	}
	/// <summary>
	/// 查询Users表
	/// </summary>
	/// <returns>DataTable</returns>
	public static DataTable Select(){
		// Both empty strings leave out the WHERE and Order by clauses, so this reads the whole
		// table.
		return Select("","");
	}
	#endregion
	
	#region Insert 插入
	/// <summary>
	/// 插入Users表,返回bool结果
	/// </summary>
	/// <param name="users_obj" value="Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.Users">Users数据实体类</param>
	/// <returns>bool</returns>	
	public static bool Insert(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.Users users_obj){
		// Starts as true and is set to false only in the catch below. The result therefore reports
		// only whether execution threw, and the exception itself is not passed on to the caller.
		bool boolType=true;

		string sql="Insert Into Users ";
		string sqlfileds="";
		string sqlpars="";

		// The column list is still empty at this point, so the else branch runs and UserType
		// becomes the first column. Because UserType is always added, each later check finds a
		// non-empty list and puts a comma in front of its column.
		if(sqlfileds!="")
		{
			sqlfileds+=",UserType";
			sqlpars+=",@UserType";
		}else{
			sqlfileds="UserType";
			sqlpars="@UserType";
		}
		if(sqlfileds!="")
		{
			sqlfileds+=",LevelID";
			sqlpars+=",@LevelID";
		}else{
			sqlfileds="LevelID";
			sqlpars="@LevelID";
		}
		// Fields with a null test are left out of both lists when null, so the new row gets
		// whatever the table supplies for an omitted column. For example, UserName set and UserPwd
		// null gives columns "UserType,LevelID,UserName,..." with no UserPwd.
		if(users_obj.UserName!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",UserName";
				sqlpars+=",@UserName";
			}else{
				sqlfileds="UserName";
				sqlpars="@UserName";
			}
		}
		if(users_obj.UserPwd!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",UserPwd";
				sqlpars+=",@UserPwd";
			}else{
				sqlfileds="UserPwd";
				sqlpars="@UserPwd";
			}
		}
		if(users_obj.TrueName!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",TrueName";
				sqlpars+=",@TrueName";
			}else{
				sqlfileds="TrueName";
				sqlpars="@TrueName";
			}
		}
		if(users_obj.Email!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Email";
				sqlpars+=",@Email";
			}else{
				sqlfileds="Email";
				sqlpars="@Email";
			}
		}
		if(users_obj.Phone!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Phone";
				sqlpars+=",@Phone";
			}else{
				sqlfileds="Phone";
				sqlpars="@Phone";
			}
		}
		if(users_obj.Mobile!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Mobile";
				sqlpars+=",@Mobile";
			}else{
				sqlfileds="Mobile";
				sqlpars="@Mobile";
			}
		}
		if(users_obj.Address!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Address";
				sqlpars+=",@Address";
			}else{
				sqlfileds="Address";
				sqlpars="@Address";
			}
		}
		if(users_obj.Postalcode!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Postalcode";
				sqlpars+=",@Postalcode";
			}else{
				sqlfileds="Postalcode";
				sqlpars="@Postalcode";
			}
		}
		if(users_obj.Question!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Question";
				sqlpars+=",@Question";
			}else{
				sqlfileds="Question";
				sqlpars="@Question";
			}
		}
		if(users_obj.Answer!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Answer";
				sqlpars+=",@Answer";
			}else{
				sqlfileds="Answer";
				sqlpars="@Answer";
			}
		}
		if(users_obj.RegTime!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",RegTime";
				sqlpars+=",@RegTime";
			}else{
				sqlfileds="RegTime";
				sqlpars="@RegTime";
			}
		}
		if(users_obj.LastLogin!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",LastLogin";
				sqlpars+=",@LastLogin";
			}else{
				sqlfileds="LastLogin";
				sqlpars="@LastLogin";
			}
		}
		if(users_obj.LastIP!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",LastIP";
				sqlpars+=",@LastIP";
			}else{
				sqlfileds="LastIP";
				sqlpars="@LastIP";
			}
		}
		// Source, like UserType, LevelID, NewID, IsOld and Sex, is listed with no null test, so
		// the entity's value for it is always sent on insert.
		if(sqlfileds!="")
		{
			sqlfileds+=",Source";
			sqlpars+=",@Source";
		}else{
			sqlfileds="Source";
			sqlpars="@Source";
		}
		if(users_obj.EduLevel!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",EduLevel";
				sqlpars+=",@EduLevel";
			}else{
				sqlfileds="EduLevel";
				sqlpars="@EduLevel";
			}
		}
		if(users_obj.Vocation!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Vocation";
				sqlpars+=",@Vocation";
			}else{
				sqlfileds="Vocation";
				sqlpars="@Vocation";
			}
		}
		if(users_obj.CountryID!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",CountryID";
				sqlpars+=",@CountryID";
			}else{
				sqlfileds="CountryID";
				sqlpars="@CountryID";
			}
		}
		if(users_obj.Province!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Province";
				sqlpars+=",@Province";
			}else{
				sqlfileds="Province";
				sqlpars="@Province";
			}
		}
		if(users_obj.City!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",City";
				sqlpars+=",@City";
			}else{
				sqlfileds="City";
				sqlpars="@City";
			}
		}
		if(users_obj.Area!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Area";
				sqlpars+=",@Area";
			}else{
				sqlfileds="Area";
				sqlpars="@Area";
			}
		}
		if(users_obj.SourceID!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",SourceID";
				sqlpars+=",@SourceID";
			}else{
				sqlfileds="SourceID";
				sqlpars="@SourceID";
			}
		}
		if(sqlfileds!="")
		{
			sqlfileds+=",NewID";
			sqlpars+=",@NewID";
		}else{
			sqlfileds="NewID";
			sqlpars="@NewID";
		}
		if(users_obj.NewUserName!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",NewUserName";
				sqlpars+=",@NewUserName";
			}else{
				sqlfileds="NewUserName";
				sqlpars="@NewUserName";
			}
		}
		if(users_obj.FirstShopping!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",FirstShopping";
				sqlpars+=",@FirstShopping";
			}else{
				sqlfileds="FirstShopping";
				sqlpars="@FirstShopping";
			}
		}
		if(sqlfileds!="")
		{
			sqlfileds+=",IsOld";
			sqlpars+=",@IsOld";
		}else{
			sqlfileds="IsOld";
			sqlpars="@IsOld";
		}
		if(sqlfileds!="")
		{
			sqlfileds+=",Sex";
			sqlpars+=",@Sex";
		}else{
			sqlfileds="Sex";
			sqlpars="@Sex";
		}

		// Both lists grow in the same order through the same branches, so column n always lines up
		// with placeholder n. The text starts "Insert Into Users  (UserType,LevelID,...) Values
		// (@UserType,@LevelID,...)".
		sql+=" ("+sqlfileds+")";
		sql+=" Values ("+sqlpars+")";
					
		SqlCommand cmd=new SqlCommand(sql);
		// ParameterElse supplies the value for each placeholder. A placeholder with no parameter
		// of the same name makes the server reject the statement, so a column added above needs
		// its parameter added there under the same condition.
		cmd=ParameterElse(cmd,users_obj);
				
		// The integer returned by sqlUpdate is thrown away here; only whether the call throws
		// decides the bool.
		try{
			new SqlConn().sqlUpdate(cmd);
		}catch{
			boolType=false;
		}
		return boolType;
		}
	/// <summary>
	/// 插入Users表,返回bool结果
	/// </summary>
	/// <param name="users_obj" value="Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.Users">Users数据实体类</param>
	/// <param name="isRowlock" value="bool">是否WITH (ROWLOCK)</param>
	/// <returns>bool</returns>	
	public static bool Insert(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.Users users_obj,bool isRowlock){
		// Apart from the optional table hint, this builds the same column and value lists as the
		// one-argument Insert, so any field change must be made in both methods.
		bool boolType=true;

		string sql="Insert Into Users ";
		// The hint goes between the table name and the column list, giving "Insert Into Users WITH
		// (ROWLOCK) (UserType,...". When isRowlock is false, the text matches the one-argument
		// Insert.
		if(isRowlock){
			sql+="WITH (ROWLOCK)";
		}
		string sqlfileds="";
		string sqlpars="";

		if(sqlfileds!="")
		{
			sqlfileds+=",UserType";
			sqlpars+=",@UserType";
		}else{
			sqlfileds="UserType";
			sqlpars="@UserType";
		}
		if(sqlfileds!="")
		{
			sqlfileds+=",LevelID";
			sqlpars+=",@LevelID";
		}else{
			sqlfileds="LevelID";
			sqlpars="@LevelID";
		}
		if(users_obj.UserName!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",UserName";
				sqlpars+=",@UserName";
			}else{
				sqlfileds="UserName";
				sqlpars="@UserName";
			}
		}
		if(users_obj.UserPwd!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",UserPwd";
				sqlpars+=",@UserPwd";
			}else{
				sqlfileds="UserPwd";
				sqlpars="@UserPwd";
			}
		}
		if(users_obj.TrueName!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",TrueName";
				sqlpars+=",@TrueName";
			}else{
				sqlfileds="TrueName";
				sqlpars="@TrueName";
			}
		}
		if(users_obj.Email!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Email";
				sqlpars+=",@Email";
			}else{
				sqlfileds="Email";
				sqlpars="@Email";
			}
		}
		if(users_obj.Phone!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Phone";
				sqlpars+=",@Phone";
			}else{
				sqlfileds="Phone";
				sqlpars="@Phone";
			}
		}
		if(users_obj.Mobile!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Mobile";
				sqlpars+=",@Mobile";
			}else{
				sqlfileds="Mobile";
				sqlpars="@Mobile";
			}
		}
		if(users_obj.Address!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Address";
				sqlpars+=",@Address";
			}else{
				sqlfileds="Address";
				sqlpars="@Address";
			}
		}
		if(users_obj.Postalcode!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Postalcode";
				sqlpars+=",@Postalcode";
			}else{
				sqlfileds="Postalcode";
				sqlpars="@Postalcode";
			}
		}
		if(users_obj.Question!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Question";
				sqlpars+=",@Question";
			}else{
				sqlfileds="Question";
				sqlpars="@Question";
			}
		}
		if(users_obj.Answer!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Answer";
				sqlpars+=",@Answer";
			}else{
				sqlfileds="Answer";
				sqlpars="@Answer";
			}
		}
		if(users_obj.RegTime!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",RegTime";
				sqlpars+=",@RegTime";
			}else{
				sqlfileds="RegTime";
				sqlpars="@RegTime";
			}
		}
		if(users_obj.LastLogin!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",LastLogin";
				sqlpars+=",@LastLogin";
			}else{
				sqlfileds="LastLogin";
				sqlpars="@LastLogin";
			}
		}
		if(users_obj.LastIP!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",LastIP";
				sqlpars+=",@LastIP";
			}else{
				sqlfileds="LastIP";
				sqlpars="@LastIP";
			}
		}
		if(sqlfileds!="")
		{
			sqlfileds+=",Source";
			sqlpars+=",@Source";
		}else{
			sqlfileds="Source";
			sqlpars="@Source";
		}
		if(users_obj.EduLevel!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",EduLevel";
				sqlpars+=",@EduLevel";
			}else{
				sqlfileds="EduLevel";
				sqlpars="@EduLevel";
			}
		}
		if(users_obj.Vocation!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Vocation";
				sqlpars+=",@Vocation";
			}else{
				sqlfileds="Vocation";
				sqlpars="@Vocation";
			}
		}
		if(users_obj.CountryID!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",CountryID";
				sqlpars+=",@CountryID";
			}else{
				sqlfileds="CountryID";
				sqlpars="@CountryID";
			}
		}
		if(users_obj.Province!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Province";
				sqlpars+=",@Province";
			}else{
				sqlfileds="Province";
				sqlpars="@Province";
			}
		}
		if(users_obj.City!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",City";
				sqlpars+=",@City";
			}else{
				sqlfileds="City";
				sqlpars="@City";
			}
		}
		if(users_obj.Area!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",Area";
				sqlpars+=",@Area";
			}else{
				sqlfileds="Area";
				sqlpars="@Area";
			}
		}
		if(users_obj.SourceID!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",SourceID";
				sqlpars+=",@SourceID";
			}else{
				sqlfileds="SourceID";
				sqlpars="@SourceID";
			}
		}
		if(sqlfileds!="")
		{
			sqlfileds+=",NewID";
			sqlpars+=",@NewID";
		}else{
			sqlfileds="NewID";
			sqlpars="@NewID";
		}
		if(users_obj.NewUserName!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",NewUserName";
				sqlpars+=",@NewUserName";
			}else{
				sqlfileds="NewUserName";
				sqlpars="@NewUserName";
			}
		}
		if(users_obj.FirstShopping!=null){
			if(sqlfileds!="")
			{
				sqlfileds+=",FirstShopping";
				sqlpars+=",@FirstShopping";
			}else{
				sqlfileds="FirstShopping";
				sqlpars="@FirstShopping";
			}
		}
		if(sqlfileds!="")
		{
			sqlfileds+=",IsOld";
			sqlpars+=",@IsOld";
		}else{
			sqlfileds="IsOld";
			sqlpars="@IsOld";
		}
		if(sqlfileds!="")
		{
			sqlfileds+=",Sex";
			sqlpars+=",@Sex";
		}else{
			sqlfileds="Sex";
			sqlpars="@Sex";
		}

		sql+=" ("+sqlfileds+")";
		sql+=" Values ("+sqlpars+")";
					
		SqlCommand cmd=new SqlCommand(sql);
		cmd=ParameterElse(cmd,users_obj);
				
		try{
			new SqlConn().sqlUpdate(cmd);
		}catch{
			boolType=false;
		}
		return boolType;
		}
	#endregion

	#region Update 修改
	/// <summary>
	/// 修改Users表
	/// </summary>
	/// <param name="users_obj" value="Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.Users">Users数据实体类</param>
	/// <returns>int</returns>		
	public static int Update(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.Users users_obj){
		// The SET and WHERE texts grow separately. The WHERE text only ever holds the UserID
		// match, so the row to change is picked solely by users_obj.UserID.
		string sqlset="";
		string sqlwhere="";

		SqlCommand cmd=new SqlCommand();
		// AddWithValue infers a type from the value, and each following line replaces that type
		// with the column's SqlDbType. The same pairing is repeated for every field.
		cmd.Parameters.AddWithValue("@UserID",users_obj.UserID);
		cmd.Parameters["@UserID"].SqlDbType=SqlDbType.Int;
		
		// sqlwhere is always empty here, so the else branch runs. The " and " form would only take
		// effect if another key condition were added before this one.
		if(sqlwhere!="")
		{
			sqlwhere+=" and UserID=@UserID";
		}else{
			sqlwhere+="UserID=@UserID";
		}

		// UserType, LevelID, RegTime, LastLogin, Source, NewID, FirstShopping, IsOld and Sex are
		// written with no null test. Every update therefore overwrites them with whatever the
		// entity holds, even if the caller only meant to change another field.
		cmd.Parameters.AddWithValue("@UserType",users_obj.UserType);
		cmd.Parameters["@UserType"].SqlDbType=SqlDbType.Int;
		if(sqlset!="")
		{
			sqlset+=",UserType=@UserType";
		}else{
			sqlset+="UserType=@UserType";
		}
		cmd.Parameters.AddWithValue("@LevelID",users_obj.LevelID);
		cmd.Parameters["@LevelID"].SqlDbType=SqlDbType.Int;
		if(sqlset!="")
		{
			sqlset+=",LevelID=@LevelID";
		}else{
			sqlset+="LevelID=@LevelID";
		}
		// When a null-tested field is null, it gets neither a parameter nor a SET entry, so that
		// column keeps its stored value instead of being cleared. An entity with only UserName set
		// among these fields changes UserName plus the always-written columns.
		if(users_obj.UserName!=null){
			cmd.Parameters.AddWithValue("@UserName",users_obj.UserName);
			cmd.Parameters["@UserName"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",UserName=@UserName";
			}else{
				sqlset+="UserName=@UserName";
			}
		}
		if(users_obj.UserPwd!=null){
			cmd.Parameters.AddWithValue("@UserPwd",users_obj.UserPwd);
			cmd.Parameters["@UserPwd"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",UserPwd=@UserPwd";
			}else{
				sqlset+="UserPwd=@UserPwd";
			}
		}
		if(users_obj.TrueName!=null){
			cmd.Parameters.AddWithValue("@TrueName",users_obj.TrueName);
			cmd.Parameters["@TrueName"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",TrueName=@TrueName";
			}else{
				sqlset+="TrueName=@TrueName";
			}
		}
		if(users_obj.Email!=null){
			cmd.Parameters.AddWithValue("@Email",users_obj.Email);
			cmd.Parameters["@Email"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Email=@Email";
			}else{
				sqlset+="Email=@Email";
			}
		}
		if(users_obj.Phone!=null){
			cmd.Parameters.AddWithValue("@Phone",users_obj.Phone);
			cmd.Parameters["@Phone"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Phone=@Phone";
			}else{
				sqlset+="Phone=@Phone";
			}
		}
		if(users_obj.Mobile!=null){
			cmd.Parameters.AddWithValue("@Mobile",users_obj.Mobile);
			cmd.Parameters["@Mobile"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Mobile=@Mobile";
			}else{
				sqlset+="Mobile=@Mobile";
			}
		}
		if(users_obj.Address!=null){
			cmd.Parameters.AddWithValue("@Address",users_obj.Address);
			cmd.Parameters["@Address"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Address=@Address";
			}else{
				sqlset+="Address=@Address";
			}
		}
		if(users_obj.Postalcode!=null){
			cmd.Parameters.AddWithValue("@Postalcode",users_obj.Postalcode);
			// Postalcode is sent as fixed-length NChar, while most text fields use NVarChar.
			// CountryID (Char) and SourceID (VarChar) below are non-Unicode; these types repeat
			// those in ParameterElse.
			cmd.Parameters["@Postalcode"].SqlDbType=SqlDbType.NChar;
			if(sqlset!="")
			{
				sqlset+=",Postalcode=@Postalcode";
			}else{
				sqlset+="Postalcode=@Postalcode";
			}
		}
		if(users_obj.Question!=null){
			cmd.Parameters.AddWithValue("@Question",users_obj.Question);
			cmd.Parameters["@Question"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Question=@Question";
			}else{
				sqlset+="Question=@Question";
			}
		}
		if(users_obj.Answer!=null){
			cmd.Parameters.AddWithValue("@Answer",users_obj.Answer);
			cmd.Parameters["@Answer"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Answer=@Answer";
			}else{
				sqlset+="Answer=@Answer";
			}
		}
		cmd.Parameters.AddWithValue("@RegTime",users_obj.RegTime);
		cmd.Parameters["@RegTime"].SqlDbType=SqlDbType.DateTime;
		if(sqlset!="")
		{
			sqlset+=",RegTime=@RegTime";
		}else{
			sqlset+="RegTime=@RegTime";
		}
		cmd.Parameters.AddWithValue("@LastLogin",users_obj.LastLogin);
		cmd.Parameters["@LastLogin"].SqlDbType=SqlDbType.DateTime;
		if(sqlset!="")
		{
			sqlset+=",LastLogin=@LastLogin";
		}else{
			sqlset+="LastLogin=@LastLogin";
		}
		if(users_obj.LastIP!=null){
			cmd.Parameters.AddWithValue("@LastIP",users_obj.LastIP);
			cmd.Parameters["@LastIP"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",LastIP=@LastIP";
			}else{
				sqlset+="LastIP=@LastIP";
			}
		}
		cmd.Parameters.AddWithValue("@Source",users_obj.Source);
		// Source is sent as TinyInt, so its value must fit in 0 to 255 or the call fails.
		cmd.Parameters["@Source"].SqlDbType=SqlDbType.TinyInt;
		if(sqlset!="")
		{
			sqlset+=",Source=@Source";
		}else{
			sqlset+="Source=@Source";
		}
		if(users_obj.EduLevel!=null){
			cmd.Parameters.AddWithValue("@EduLevel",users_obj.EduLevel);
			cmd.Parameters["@EduLevel"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",EduLevel=@EduLevel";
			}else{
				sqlset+="EduLevel=@EduLevel";
			}
		}
		if(users_obj.Vocation!=null){
			cmd.Parameters.AddWithValue("@Vocation",users_obj.Vocation);
			cmd.Parameters["@Vocation"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Vocation=@Vocation";
			}else{
				sqlset+="Vocation=@Vocation";
			}
		}
		if(users_obj.CountryID!=null){
			cmd.Parameters.AddWithValue("@CountryID",users_obj.CountryID);
			cmd.Parameters["@CountryID"].SqlDbType=SqlDbType.Char;
			if(sqlset!="")
			{
				sqlset+=",CountryID=@CountryID";
			}else{
				sqlset+="CountryID=@CountryID";
			}
		}
		if(users_obj.Province!=null){
			cmd.Parameters.AddWithValue("@Province",users_obj.Province);
			cmd.Parameters["@Province"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Province=@Province";
			}else{
				sqlset+="Province=@Province";
			}
		}
		if(users_obj.City!=null){
			cmd.Parameters.AddWithValue("@City",users_obj.City);
			cmd.Parameters["@City"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",City=@City";
			}else{
				sqlset+="City=@City";
			}
		}
		if(users_obj.Area!=null){
			cmd.Parameters.AddWithValue("@Area",users_obj.Area);
			cmd.Parameters["@Area"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Area=@Area";
			}else{
				sqlset+="Area=@Area";
			}
		}
		if(users_obj.SourceID!=null){
			cmd.Parameters.AddWithValue("@SourceID",users_obj.SourceID);
			cmd.Parameters["@SourceID"].SqlDbType=SqlDbType.VarChar;
			if(sqlset!="")
			{
				sqlset+=",SourceID=@SourceID";
			}else{
				sqlset+="SourceID=@SourceID";
			}
		}
		cmd.Parameters.AddWithValue("@NewID",users_obj.NewID);
		cmd.Parameters["@NewID"].SqlDbType=SqlDbType.Int;
		if(sqlset!="")
		{
			sqlset+=",NewID=@NewID";
		}else{
			sqlset+="NewID=@NewID";
		}
		if(users_obj.NewUserName!=null){
			cmd.Parameters.AddWithValue("@NewUserName",users_obj.NewUserName);
			cmd.Parameters["@NewUserName"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",NewUserName=@NewUserName";
			}else{
				sqlset+="NewUserName=@NewUserName";
			}
		}
		cmd.Parameters.AddWithValue("@FirstShopping",users_obj.FirstShopping);
		cmd.Parameters["@FirstShopping"].SqlDbType=SqlDbType.DateTime;
		if(sqlset!="")
		{
			sqlset+=",FirstShopping=@FirstShopping";
		}else{
			sqlset+="FirstShopping=@FirstShopping";
		}
		cmd.Parameters.AddWithValue("@IsOld",users_obj.IsOld);
		cmd.Parameters["@IsOld"].SqlDbType=SqlDbType.Bit;
		if(sqlset!="")
		{
			sqlset+=",IsOld=@IsOld";
		}else{
			sqlset+="IsOld=@IsOld";
		}
		cmd.Parameters.AddWithValue("@Sex",users_obj.Sex);
		cmd.Parameters["@Sex"].SqlDbType=SqlDbType.Int;
		if(sqlset!="")
		{
			sqlset+=",Sex=@Sex";
		}else{
			sqlset+="Sex=@Sex";
		}
		
		// The result looks like "Update Users Set UserType=@UserType,LevelID=@LevelID,... Where
		// UserID=@UserID". The SET list is never empty because UserType is always added.
		cmd.CommandText="Update Users Set "+sqlset+" Where "+sqlwhere;
		// Unlike Insert, there is no try block here, so an exception from sqlUpdate reaches the
		// caller. The int it returns is passed back unchanged.
		return new SqlConn().sqlUpdate(cmd);
	}
	/// <summary>
	/// 修改Users表
	/// </summary>
	/// <param name="users_obj" value="Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.Users">Users数据实体类</param>
	/// <param name="isRowlock" value="bool">是否WITH (ROWLOCK)</param>
	/// <returns>int</returns>		
	public static int Update(Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.Users users_obj,bool isRowlock){
		// This is built the same way as the one-argument Update, and the only difference is the
		// command text when isRowlock is true. Field handling must be changed in both methods
		// together.
		string sqlset="";
		string sqlwhere="";

		SqlCommand cmd=new SqlCommand();
		cmd.Parameters.AddWithValue("@UserID",users_obj.UserID);
		cmd.Parameters["@UserID"].SqlDbType=SqlDbType.Int;
		
		if(sqlwhere!="")
		{
			sqlwhere+=" and UserID=@UserID";
		}else{
			sqlwhere+="UserID=@UserID";
		}

		cmd.Parameters.AddWithValue("@UserType",users_obj.UserType);
		cmd.Parameters["@UserType"].SqlDbType=SqlDbType.Int;
		if(sqlset!="")
		{
			sqlset+=",UserType=@UserType";
		}else{
			sqlset+="UserType=@UserType";
		}
		cmd.Parameters.AddWithValue("@LevelID",users_obj.LevelID);
		cmd.Parameters["@LevelID"].SqlDbType=SqlDbType.Int;
		if(sqlset!="")
		{
			sqlset+=",LevelID=@LevelID";
		}else{
			sqlset+="LevelID=@LevelID";
		}
		if(users_obj.UserName!=null){
			cmd.Parameters.AddWithValue("@UserName",users_obj.UserName);
			cmd.Parameters["@UserName"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",UserName=@UserName";
			}else{
				sqlset+="UserName=@UserName";
			}
		}
		if(users_obj.UserPwd!=null){
			cmd.Parameters.AddWithValue("@UserPwd",users_obj.UserPwd);
			cmd.Parameters["@UserPwd"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",UserPwd=@UserPwd";
			}else{
				sqlset+="UserPwd=@UserPwd";
			}
		}
		if(users_obj.TrueName!=null){
			cmd.Parameters.AddWithValue("@TrueName",users_obj.TrueName);
			cmd.Parameters["@TrueName"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",TrueName=@TrueName";
			}else{
				sqlset+="TrueName=@TrueName";
			}
		}
		if(users_obj.Email!=null){
			cmd.Parameters.AddWithValue("@Email",users_obj.Email);
			cmd.Parameters["@Email"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Email=@Email";
			}else{
				sqlset+="Email=@Email";
			}
		}
		if(users_obj.Phone!=null){
			cmd.Parameters.AddWithValue("@Phone",users_obj.Phone);
			cmd.Parameters["@Phone"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Phone=@Phone";
			}else{
				sqlset+="Phone=@Phone";
			}
		}
		if(users_obj.Mobile!=null){
			cmd.Parameters.AddWithValue("@Mobile",users_obj.Mobile);
			cmd.Parameters["@Mobile"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Mobile=@Mobile";
			}else{
				sqlset+="Mobile=@Mobile";
			}
		}
		if(users_obj.Address!=null){
			cmd.Parameters.AddWithValue("@Address",users_obj.Address);
			cmd.Parameters["@Address"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Address=@Address";
			}else{
				sqlset+="Address=@Address";
			}
		}
		if(users_obj.Postalcode!=null){
			cmd.Parameters.AddWithValue("@Postalcode",users_obj.Postalcode);
			cmd.Parameters["@Postalcode"].SqlDbType=SqlDbType.NChar;
			if(sqlset!="")
			{
				sqlset+=",Postalcode=@Postalcode";
			}else{
				sqlset+="Postalcode=@Postalcode";
			}
		}
		if(users_obj.Question!=null){
			cmd.Parameters.AddWithValue("@Question",users_obj.Question);
			cmd.Parameters["@Question"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Question=@Question";
			}else{
				sqlset+="Question=@Question";
			}
		}
		if(users_obj.Answer!=null){
			cmd.Parameters.AddWithValue("@Answer",users_obj.Answer);
			cmd.Parameters["@Answer"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Answer=@Answer";
			}else{
				sqlset+="Answer=@Answer";
			}
		}
		cmd.Parameters.AddWithValue("@RegTime",users_obj.RegTime);
		cmd.Parameters["@RegTime"].SqlDbType=SqlDbType.DateTime;
		if(sqlset!="")
		{
			sqlset+=",RegTime=@RegTime";
		}else{
			sqlset+="RegTime=@RegTime";
		}
		cmd.Parameters.AddWithValue("@LastLogin",users_obj.LastLogin);
		cmd.Parameters["@LastLogin"].SqlDbType=SqlDbType.DateTime;
		if(sqlset!="")
		{
			sqlset+=",LastLogin=@LastLogin";
		}else{
			sqlset+="LastLogin=@LastLogin";
		}
		if(users_obj.LastIP!=null){
			cmd.Parameters.AddWithValue("@LastIP",users_obj.LastIP);
			cmd.Parameters["@LastIP"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",LastIP=@LastIP";
			}else{
				sqlset+="LastIP=@LastIP";
			}
		}
		cmd.Parameters.AddWithValue("@Source",users_obj.Source);
		cmd.Parameters["@Source"].SqlDbType=SqlDbType.TinyInt;
		if(sqlset!="")
		{
			sqlset+=",Source=@Source";
		}else{
			sqlset+="Source=@Source";
		}
		if(users_obj.EduLevel!=null){
			cmd.Parameters.AddWithValue("@EduLevel",users_obj.EduLevel);
			cmd.Parameters["@EduLevel"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",EduLevel=@EduLevel";
			}else{
				sqlset+="EduLevel=@EduLevel";
			}
		}
		if(users_obj.Vocation!=null){
			cmd.Parameters.AddWithValue("@Vocation",users_obj.Vocation);
			cmd.Parameters["@Vocation"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Vocation=@Vocation";
			}else{
				sqlset+="Vocation=@Vocation";
			}
		}
		if(users_obj.CountryID!=null){
			cmd.Parameters.AddWithValue("@CountryID",users_obj.CountryID);
			cmd.Parameters["@CountryID"].SqlDbType=SqlDbType.Char;
			if(sqlset!="")
			{
				sqlset+=",CountryID=@CountryID";
			}else{
				sqlset+="CountryID=@CountryID";
			}
		}
		if(users_obj.Province!=null){
			cmd.Parameters.AddWithValue("@Province",users_obj.Province);
			cmd.Parameters["@Province"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Province=@Province";
			}else{
				sqlset+="Province=@Province";
			}
		}
		if(users_obj.City!=null){
			cmd.Parameters.AddWithValue("@City",users_obj.City);
			cmd.Parameters["@City"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",City=@City";
			}else{
				sqlset+="City=@City";
			}
		}
		if(users_obj.Area!=null){
			cmd.Parameters.AddWithValue("@Area",users_obj.Area);
			cmd.Parameters["@Area"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",Area=@Area";
			}else{
				sqlset+="Area=@Area";
			}
		}
		if(users_obj.SourceID!=null){
			cmd.Parameters.AddWithValue("@SourceID",users_obj.SourceID);
			cmd.Parameters["@SourceID"].SqlDbType=SqlDbType.VarChar;
			if(sqlset!="")
			{
				sqlset+=",SourceID=@SourceID";
			}else{
				sqlset+="SourceID=@SourceID";
			}
		}
		cmd.Parameters.AddWithValue("@NewID",users_obj.NewID);
		cmd.Parameters["@NewID"].SqlDbType=SqlDbType.Int;
		if(sqlset!="")
		{
			sqlset+=",NewID=@NewID";
		}else{
			sqlset+="NewID=@NewID";
		}
		if(users_obj.NewUserName!=null){
			cmd.Parameters.AddWithValue("@NewUserName",users_obj.NewUserName);
			cmd.Parameters["@NewUserName"].SqlDbType=SqlDbType.NVarChar;
			if(sqlset!="")
			{
				sqlset+=",NewUserName=@NewUserName";
			}else{
				sqlset+="NewUserName=@NewUserName";
			}
		}
		cmd.Parameters.AddWithValue("@FirstShopping",users_obj.FirstShopping);
		cmd.Parameters["@FirstShopping"].SqlDbType=SqlDbType.DateTime;
		if(sqlset!="")
		{
			sqlset+=",FirstShopping=@FirstShopping";
		}else{
			sqlset+="FirstShopping=@FirstShopping";
		}
		cmd.Parameters.AddWithValue("@IsOld",users_obj.IsOld);
		cmd.Parameters["@IsOld"].SqlDbType=SqlDbType.Bit;
		if(sqlset!="")
		{
			sqlset+=",IsOld=@IsOld";
		}else{
			sqlset+="IsOld=@IsOld";
		}
		cmd.Parameters.AddWithValue("@Sex",users_obj.Sex);
		cmd.Parameters["@Sex"].SqlDbType=SqlDbType.Int;
		if(sqlset!="")
		{
			sqlset+=",Sex=@Sex";
		}else{
			sqlset+="Sex=@Sex";
		}
		
		// The hint goes right after the table name, giving "Update Users With(rowlock) Set ...
		// Where UserID=@UserID".
		if(isRowlock){
			cmd.CommandText="Update Users With(rowlock) Set "+sqlset+" Where "+sqlwhere;
		}else{
			cmd.CommandText="Update Users Set "+sqlset+" Where "+sqlwhere;
		}
		return new SqlConn().sqlUpdate(cmd);
	}
	/// <summary>
	/// 修改Users表
	/// </summary>
	/// <param name="sqlSet" value="string">Set值方(示例:Qty=1000)</param>
	/// <param name="sqlWhere" value="string">写入写下方(示例:ID =1)</param>
	/// <returns>int</returns>		
	public static int Update(string sqlSet,string sqlWhere){
		// Both fragments are joined as raw SQL with no parameters. For example,
		// ("Qty=1000","ID=1") gives "Update Users Set Qty=1000 Where ID=1". The caller must quote
		// literals, and an empty sqlWhere leaves a bare Where that the server rejects.
		string sql="Update Users Set "+sqlSet+" Where "+sqlWhere;
		return new SqlConn().sqlUpdate(sql);
	}
	/// <summary>
	/// 安全修改Users表
	/// </summary>
	/// <returns>int</returns>		
	public static int Update(string sqlSet,SqlCommand setParameters,string sqlWhere){
		// sqlSet and sqlWhere may refer to @-names whose values are taken from the parameters of
		// setParameters. Only its parameter collection is used; its own command text is ignored.
		string sql="Update Users Set "+sqlSet+" Where "+sqlWhere;
		SqlCommand cmd=new SqlCommand(sql);
		// Each parameter is rebuilt on the new command instead of being reused, because a
		// SqlParameter already in one command's collection cannot be added to another.
		for(int i=0;i<setParameters.Parameters.Count;i++){
			// Only the name, SqlDbType and Size are carried over here and the Value on the next
			// line. Direction, precision and scale are left at the new parameter's defaults.
			cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
			// The value is looked up by name on the new command. Two source parameters with the
			// same name would make the Add above fail.
			cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
		}
		return new SqlConn().sqlUpdate(cmd);
	}
	/// <summary>
	/// 修改Users表
	/// </summary>
	/// <param name="sqlSet" value="string">Set值方(示例:Qty=1000)</param>
	/// <param name="sqlWhere" value="string">写入写下方(示例:ID =1)</param>
	/// <param name="isRowlock" value="bool">是否WITH (ROWLOCK)</param>
	/// <returns>int</returns>		
	public static int Update_Row(string sqlSet,string sqlWhere,bool isRowlock){
		string sql="";
		// With the hint the text is "Update Users WITH (ROWLOCK) Set <sqlSet> Where <sqlWhere>".
		// Without it the text matches the two-argument Update.
		if(isRowlock){
			sql="Update Users WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
		}else{
			sql="Update Users Set "+sqlSet+" Where "+sqlWhere;
		}
		return new SqlConn().sqlUpdate(sql);
	}
	/// <summary>
	/// 安全修改Users表
	/// </summary>
	/// <param name="isRowlock" value="bool">是否WITH (ROWLOCK)</param>
	/// <returns>int</returns>		
	public static int Update_Row(string sqlSet,SqlCommand setParameters,string sqlWhere,bool isRowlock){
		// This is the parameterized Update with an optional WITH (ROWLOCK) hint. Parameters are
		// copied onto the new command in the same way.
		string sql="";
		if(isRowlock){
			sql="Update Users WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
		}else{
			sql="Update Users Set "+sqlSet+" Where "+sqlWhere;
		}
		SqlCommand cmd=new SqlCommand(sql);
		// Parameters are copied by name, type, size and value, for the same reason as in the
		// three-argument Update: a SqlParameter cannot sit in two commands' collections.
		for(int i=0;i<setParameters.Parameters.Count;i++){
			cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
			cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
		}
		return new SqlConn().sqlUpdate(cmd);
	}
	#endregion

	#region Delete 删除
	/// <summary>
	/// 删除Users表
	/// </summary>
	/// <returns>int</returns>	
	public static int Delete(string sqlWhere){
		// For example, Delete("UserID=5") runs "Delete Users Where UserID=5". An empty condition
		// leaves a bare Where that the server rejects, so this method never deletes the whole
		// table through an empty argument.
		string sql="Delete Users Where "+sqlWhere;
		return new SqlConn().sqlUpdate(sql);
	}
	#endregion
	
	#region ParameterElse
	/// <summary>
	/// 共用方法,不建议直接调用
	/// </summary>
	/// <summary>
	/// SqlParameter_Users
	/// </summary>
	public static SqlCommand ParameterElse(SqlCommand cmd,Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses.Users users_obj){
		// Adds parameters to the command it is given and returns that same object. UserType and
		// LevelID are added without a test, matching the two columns Insert always lists.
		cmd.Parameters.AddWithValue("@UserType",users_obj.UserType);
		cmd.Parameters["@UserType"].SqlDbType=SqlDbType.Int;
		cmd.Parameters.AddWithValue("@LevelID",users_obj.LevelID);
		cmd.Parameters["@LevelID"].SqlDbType=SqlDbType.Int;
		// A null field gets no parameter, the same as in Insert, which leaves that column and its
		// placeholder out under the same test. A null field added here would leave an unused
		// parameter, and a missing one would leave a placeholder with no value.
		if(users_obj.UserName!=null){
			cmd.Parameters.AddWithValue("@UserName",users_obj.UserName);
			cmd.Parameters["@UserName"].SqlDbType=SqlDbType.NVarChar;
		}
		if(users_obj.UserPwd!=null){
			cmd.Parameters.AddWithValue("@UserPwd",users_obj.UserPwd);
			cmd.Parameters["@UserPwd"].SqlDbType=SqlDbType.NVarChar;
		}
		if(users_obj.TrueName!=null){
			cmd.Parameters.AddWithValue("@TrueName",users_obj.TrueName);
			cmd.Parameters["@TrueName"].SqlDbType=SqlDbType.NVarChar;
		}
		if(users_obj.Email!=null){
			cmd.Parameters.AddWithValue("@Email",users_obj.Email);
			cmd.Parameters["@Email"].SqlDbType=SqlDbType.NVarChar;
		}
		if(users_obj.Phone!=null){
			cmd.Parameters.AddWithValue("@Phone",users_obj.Phone);
			cmd.Parameters["@Phone"].SqlDbType=SqlDbType.NVarChar;
		}
		if(users_obj.Mobile!=null){
			cmd.Parameters.AddWithValue("@Mobile",users_obj.Mobile);
			cmd.Parameters["@Mobile"].SqlDbType=SqlDbType.NVarChar;
		}
		if(users_obj.Address!=null){
			cmd.Parameters.AddWithValue("@Address",users_obj.Address);
			cmd.Parameters["@Address"].SqlDbType=SqlDbType.NVarChar;
		}
		if(users_obj.Postalcode!=null){
			cmd.Parameters.AddWithValue("@Postalcode",users_obj.Postalcode);
			cmd.Parameters["@Postalcode"].SqlDbType=SqlDbType.NChar;
		}
		if(users_obj.Question!=null){
			cmd.Parameters.AddWithValue("@Question",users_obj.Question);
			cmd.Parameters["@Question"].SqlDbType=SqlDbType.NVarChar;
		}
		if(users_obj.Answer!=null){
			cmd.Parameters.AddWithValue("@Answer",users_obj.Answer);
			cmd.Parameters["@Answer"].SqlDbType=SqlDbType.NVarChar;
		}
		cmd.Parameters.AddWithValue("@RegTime",users_obj.RegTime);
		cmd.Parameters["@RegTime"].SqlDbType=SqlDbType.DateTime;
		cmd.Parameters.AddWithValue("@LastLogin",users_obj.LastLogin);
		cmd.Parameters["@LastLogin"].SqlDbType=SqlDbType.DateTime;
		if(users_obj.LastIP!=null){
			cmd.Parameters.AddWithValue("@LastIP",users_obj.LastIP);
			cmd.Parameters["@LastIP"].SqlDbType=SqlDbType.NVarChar;
		}
		cmd.Parameters.AddWithValue("@Source",users_obj.Source);
		cmd.Parameters["@Source"].SqlDbType=SqlDbType.TinyInt;
		if(users_obj.EduLevel!=null){
			cmd.Parameters.AddWithValue("@EduLevel",users_obj.EduLevel);
			cmd.Parameters["@EduLevel"].SqlDbType=SqlDbType.NVarChar;
		}
		if(users_obj.Vocation!=null){
			cmd.Parameters.AddWithValue("@Vocation",users_obj.Vocation);
			cmd.Parameters["@Vocation"].SqlDbType=SqlDbType.NVarChar;
		}
		if(users_obj.CountryID!=null){
			cmd.Parameters.AddWithValue("@CountryID",users_obj.CountryID);
			cmd.Parameters["@CountryID"].SqlDbType=SqlDbType.Char;
		}
		if(users_obj.Province!=null){
			cmd.Parameters.AddWithValue("@Province",users_obj.Province);
			cmd.Parameters["@Province"].SqlDbType=SqlDbType.NVarChar;
		}
		if(users_obj.City!=null){
			cmd.Parameters.AddWithValue("@City",users_obj.City);
			cmd.Parameters["@City"].SqlDbType=SqlDbType.NVarChar;
		}
		if(users_obj.Area!=null){
			cmd.Parameters.AddWithValue("@Area",users_obj.Area);
			cmd.Parameters["@Area"].SqlDbType=SqlDbType.NVarChar;
		}
		if(users_obj.SourceID!=null){
			cmd.Parameters.AddWithValue("@SourceID",users_obj.SourceID);
			cmd.Parameters["@SourceID"].SqlDbType=SqlDbType.VarChar;
		}
		// NewID, IsOld and Sex get parameters with no null test, matching the columns Insert lists
		// unconditionally.
		cmd.Parameters.AddWithValue("@NewID",users_obj.NewID);
		cmd.Parameters["@NewID"].SqlDbType=SqlDbType.Int;
		if(users_obj.NewUserName!=null){
			cmd.Parameters.AddWithValue("@NewUserName",users_obj.NewUserName);
			cmd.Parameters["@NewUserName"].SqlDbType=SqlDbType.NVarChar;
		}
		cmd.Parameters.AddWithValue("@FirstShopping",users_obj.FirstShopping);
		cmd.Parameters["@FirstShopping"].SqlDbType=SqlDbType.DateTime;
		cmd.Parameters.AddWithValue("@IsOld",users_obj.IsOld);
		cmd.Parameters["@IsOld"].SqlDbType=SqlDbType.Bit;
		cmd.Parameters.AddWithValue("@Sex",users_obj.Sex);
		cmd.Parameters["@Sex"].SqlDbType=SqlDbType.Int;
		// Returns the same instance that was passed in, so Insert's assignment of the result back
		// to cmd keeps the same object.
		return cmd;
	}
	#endregion
}
}
