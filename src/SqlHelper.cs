/*
 * Wraps SQL Server access through one static connection string built by SetConnStr, and adds a
 * JSON HTTP POST helper. Each database call opens its own connection inside a using block, so that
 * connection closes whether the call returns or throws. The table-returning helpers catch every
 * exception and return null, so callers must check for null. ExecuteNonQuery and HttpPost let
 * exceptions reach the caller. SetConnStr must run before any database helper, because the string
 * starts empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;


namespace SELLETOR
{
    class SqlHelper
    {
        static string connStr = "";


        public static void SetConnStr(string ServerIP, string DbName, string DbUserId, string DbPassword)
        {
            // Overwrites any earlier string, and every later call uses these values.
            connStr = "Data Source="+ServerIP+"; Initial Catalog="+DbName+";User ID="+DbUserId+";Password="+DbPassword;
        }

        /// <summary>
        /// Any failure, including a failed Open, goes on to the caller, so it can tell whether
        /// the statement ran.
        /// </summary>
        public static void ExecuteNonQuery(string sql)
        {
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                conn.Open();
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();

                    cmd.Parameters.Clear();
                }
            }
        }
        



        public static DataTable ExecuteDataTable(string sql)
        {

            using (SqlConnection conn = new SqlConnection(connStr))
            {
                try
                {
                    conn.Open();
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sql;

                        DataTable dt = new DataTable();
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        // Fill loads every row into memory before the connection is disposed, so
                        // the returned table stays usable afterwards.
                        adapter.Fill(dt);
                        return dt;
                    }
                }
                catch
                {
                    // Covers a failed Open as well as a failed query, so a null result cannot tell
                    // the two apart.
                    return null;
                }
            }

        }


        public static DataTable ExecuteDataTableSP(string sql, params SqlParameter[] parameters)
        {


            using (SqlConnection conn = new SqlConnection(connStr))
            {
                try
                {
                    conn.Open();
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        // Text is used because sql is a whole EXEC statement whose @names bind to
                        // the added parameters by name.
                        cmd.CommandType = System.Data.CommandType.Text;
                        // The timeout is in seconds, so 6000 allows 100 minutes.
                        cmd.CommandTimeout = 6000;
                        cmd.CommandText = sql;
                        foreach (SqlParameter par in parameters)
                        {
                            cmd.Parameters.Add(par);
                        }
                        DataTable dt = new DataTable();
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        adapter.Fill(dt);
                        return dt;
                    }
                }
                catch
                {
                    return null;
                }
            }
        }


        /// <summary>
        /// Http POST 방식으로 HTTP request를 보내고 response를 받는다.
        /// </summary>
        /// <param name="Url">POST request를 보낼 URL</param>
        /// <param name="postDataStr">POST 방식으로 보낼 데이터</param>
        /// <returns>response된 데이터</returns>
        public static string HttpPost(string Url, string postDataStr)
        {
            WebRequest request = WebRequest.Create(Url);
            request.Method = "POST";
            byte[] byteArray = Encoding.UTF8.GetBytes(postDataStr);
            request.ContentType = "application/json";
            // ContentLength is the UTF-8 byte count, not the character count; for example, three
            // Hangul characters are 9 bytes.
            request.ContentLength = byteArray.Length;
            Stream dataStream = request.GetRequestStream();
            dataStream.Write(byteArray, 0, byteArray.Length);
            dataStream.Close();
            // GetResponse throws WebException for error statuses, so the caller gets an exception
            // instead of a body.
            WebResponse response = request.GetResponse();
            Console.WriteLine(((HttpWebResponse)response).StatusDescription);
            dataStream = response.GetResponseStream();
            StreamReader reader = new StreamReader(dataStream);
            // Reads the whole body with StreamReader's default UTF-8 decoding.
            string strResult = reader.ReadToEnd();
            reader.Close();
            dataStream.Close();
            response.Close();
            return strResult;
        }
    }
}
