using System;
using System.Runtime.ConstrainedExecution;
using System.Threading;
using System.Net;
using System.IO;

namespace RaldaTec
{
    public class FileTransfer
    {
        FtpWebRequest request;
        FtpWebResponse response;
        public String Status;
        public event ExceptionEventHandler ErrorRaised;


        public void DownloadFile(String srcFile, String dstFile, String userName, String passWord)
        {
            try
            {
                request = (FtpWebRequest)WebRequest.Create(srcFile);
                request.Credentials = new NetworkCredential(userName, passWord);
                request.Method = WebRequestMethods.Ftp.DownloadFile;

                Thread.Sleep(1000);
                using (response = request.GetResponse() as FtpWebResponse)
                {
                    Status = response.StatusDescription;
                    StreamReader reader = new StreamReader(response.GetResponseStream());
                    using (StreamWriter writer = new StreamWriter(dstFile))
                    {
                        writer.Write(reader.ReadToEnd());
                        writer.Flush();
                    }
                    reader.Close();
                    response.Close();
                }
            }
            catch (Exception e)
            {
                RaiseError(e.Message);
            }
        }

        public void UploadFile(String srcFile, String dstFile, String userName, String passWord)
        {
            try
            {
                request = (FtpWebRequest)WebRequest.Create(dstFile);
                request.Credentials = new NetworkCredential(userName, passWord);
                request.Method = WebRequestMethods.Ftp.UploadFile;

                Stream stream = request.GetRequestStream();

                StreamReader reader = new StreamReader(srcFile);
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    writer.Write(reader.ReadToEnd());
                    writer.Flush();
                }
                reader.Close();

                Thread.Sleep(1000);
                response = (FtpWebResponse)request.GetResponse();
                Status = response.StatusDescription; 
                response.Close();
            }
            catch (Exception e)
            {
                RaiseError(e.Message);
            }
        }

        public void RaiseError(String message)
        {
            ExceptionEventArgs ea = new ExceptionEventArgs();
            ea.Message = message;
            ErrorRaised?.Invoke(this, ea);
        }
    }
}
