/*
 * Holds static state shared by the whole program: product definitions, test result records, SQL
 * connection slots, Excel report write positions, paths, and message text. The arrays have fixed
 * sizes and are created once when the class is initialised, but nothing shown sets the scalar
 * fields.
 */
using System;
using System.Web;
using oleobj = Microsoft.Office.Interop.Excel;

public class GlobalParam
    {
        public static int glo_Product_Counts;
        /// <summary>
        /// Because this is a struct, copying glo_Product[i] into a local makes a copy, so changes
        /// must be written back through the array index.
        /// </summary>
        public struct mt_product
        {
            public   int id ;
            public   int family ;
            public   int codelength ;
            public   string uv ;
            public   int uvstart ;
            public   int uvend ;
            public   int snstart ;
            public   int snend ;
            public   string reference ;
            public   int mid ;
            public   int code ;
       
         }
        

        public struct mt_result
        {
             public int p_inx;
            public string sn;
      public int  bench ;
 public long result_id;
 public string barcode;
 public int product_id;
  public  DateTime test_time;
 public int station;
public string oper;
public bool valid ;
public int final_result;
}


/// <summary>
/// Capacity is fixed at 100, so any index of 100 or more throws IndexOutOfRangeException.
/// </summary>
public   static mt_product [] glo_Product = new mt_product[100] ;
public   static System.Data.SqlClient.SqlConnection [] glo_Con = new System.Data.SqlClient.SqlConnection[10] ;
public   static int  glo_Start_Row ;//Excel开始写的行值
public   static int glo_Start_Column; //Excel 开始写入列
/// <summary>
/// Elements start at default values: numbers are 0, strings null, valid false, and test_time
/// DateTime.MinValue.
/// </summary>
public   static mt_result []glo_result = new mt_result[10] ;
public   static int  glo_result_count ;

/// <summary>
/// The first two dimensions match the 3 by 2 shape of glo_item_counts, and each pair holds up to 50
/// values.
/// </summary>
public   static   int [,,] glo_item =new int [3,2,50] ;
public static    int [,] glo_item_counts = new int[3,2] ;
public   static string  glo_message_Title ; //说明窗口的标题

public   static string  glo_Report_Template_Path ; //Excel报文模板
public   static string  glo_User_Virtual_Path ; //用户报文目录

public   static System.Web.UI.Page requestpage ;  //用响应页面

public static string glo_info ;//返回的错误提示
public static int info_vaild ; //提检是否验证通过  1 为通过  -1 为失败

public static string glo_7zsource_path ;
public static string[]  glo_Source_Zip_filename = new string[10];
public static string[]  glo_Source_Zip_russiafilename = new string[10];
    }
