/*
 * A console TCP server that accepts one client at a time, reads a single request of up to 2048
 * bytes and passes it to the PlugNPlay SDK on a background thread. A request is either a
 * pipe-separated list of at least seven fields or a bare method name. Its parts go into static
 * fields that workSDK reads later, so each new request overwrites values a running worker may
 * still use. Replies go back over the static NetStream, written either by workSDK or by onResponse
 * when the SDK calls back through IMPOS. Accepting a new client closes the previous stream, so a
 * late reply reaches the newest connection.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using JioMoneyWinSDK;

namespace JioMoney_Socket
{
    public class SocketLiestner : IMPOS
    {
       
        /// <summary>
        /// Prefix put in front of every error text this class writes to the client.
        /// </summary>
        public static string ERR_MSG = "SOCKET::System Error  ";
        /// <summary>
        /// Request fields shared between Main and the worker thread: Main fills them from the
        /// latest request and workSDK passes them to PlugNPlay.doTransaction. _otherURL starts as
        /// null and is set only by a pipe-separated request.
        /// </summary>
        public static string _encData = "", _mid = "", _tid = "", _reqTypeCode = "", _txnAmt = "", _envVar = "",_otherURL=null,methodName="";       
        /// <summary>
        /// Stream of the most recently accepted client, which both workSDK and onResponse write
        /// replies to; it stays null until the first Accept.
        /// </summary>
        public static System.Net.Sockets.NetworkStream NetStream;       
        public static KanhaJioPayLibray.KanhaJioPayApi.KanhaJioPay kanhaObj;

        //executable_file_name [/protocol IPv4|IPv6] [/port num]
        static void usage()
        {
            System.Console.WriteLine("executable_file_name [/protocol IPv4|IPv6] [/port num]");
        }

        /// <summary>
        /// Main registers this instance with the SDK, parses the arguments, binds, then serves
        /// requests in an endless loop. It returns only on bad arguments or when an exception
        /// escapes the loop, which the outer catch prints.
        /// </summary>
        static void Main(string[] args)
        {
            
            Int32 port = 0;
            //begin with a byte sized buffer
            byte[] buff;
            // The instance goes to the SDK singleton as its response listener, so results the SDK
            // reports later arrive through onResponse.
            SocketLiestner obj = new SocketLiestner();
            PlugNPlay psdk = PlugNPlay.getInstance();
            psdk.onResponse(obj);
            try
            {
                // Both /protocol and /port are needed. The socket is created only by the first and
                // the endpoint only by the second, so with either missing the bind step throws on
                // a null reference and the outer catch prints it.
                Socket listeningSocket = null;
                Socket handlerSocket = null;
                IPEndPoint ipLocal = null;

                //if we have command-line arguments
                if (args.Length != 0)
                {
                    //loop through as many arguments as we were provided
                    for (int count = 0; count < args.Length; count++)
                    {
                        //try to read the argument as the protocol--IPv4 or IPv6
                        if (String.Compare(args[count], "/protocol", true) == 0)
                        {
                            try
                            {
                                System.Console.WriteLine("Socket::Creating the appropriate listening socket");
                                count += 1;
                                if ((String.Compare(args[count], "IPv6", true) == 0))
                                {
                                    listeningSocket = new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);
                                    //yay, we have our IPv6 socket successfully created
                                    System.Console.WriteLine("Socket::IPv6 Socket() is OK...");
                                }
                                else if (String.Compare(args[count], "IPv4", true) == 0)
                                {
                                    listeningSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                                    //yay, we have our IPv4 socket successfully created
                                    System.Console.WriteLine("Socket::IPv4 Socket() is OK...");
                                }
                                else
                                {
                                    //user put something other than our two protocols
                                    //as their protocol argument.  Yell at them.
                                    usage();
                                    return;
                                }
                            }
                            catch (IndexOutOfRangeException ex)
                            {
                                //error--no protocol was supplied 
                                //as an argument
                                usage();
                                return;
                            }
                        }

                        //try to read the argument as the port
                        if (String.Compare(args[count], "/port", true) == 0)
                        {
                            // ++count reads the following argument as the port. A missing value is
                            // caught here, but a non-numeric one throws FormatException, which
                            // only the outer catch handles, ending the program.
                            try
                            {
                                //assign the port to the integer port
                                port = System.Convert.ToInt32(args[++count]);
                                //create our IPEndPoint that will bind to the listeningSocket
                                ipLocal = new IPEndPoint(IPAddress.Any, port);
                                //yay, we've successfully created our IEndPoint with the appropriate IPAddress and port
                                System.Console.WriteLine("Socket::IP Address: " + IPAddress.Any + ", Port: " + port);
                            }
                            catch (IndexOutOfRangeException ex)
                            {
                                //user omitted the port.  Yell at them.
                                usage();
                                return;
                            }
                        }
                    }
                }
                else
                {
                    //we don't have arguments.  Yell at user.
                    usage();
                    Console.Read();
                    return;
                }

                //bind the listeningSocket to the endpoint in order to start listening
                if (listeningSocket.AddressFamily == AddressFamily.InterNetworkV6)
                    ipLocal = new IPEndPoint(IPAddress.IPv6Any, ipLocal.Port);
                // For an IPv6 socket the endpoint has just been rebuilt on IPv6Any with the same
                // port, because the IPAddress.Any endpoint from the /port step is an IPv4 address.
                listeningSocket.Bind(ipLocal);
                System.Console.WriteLine("Socket::Bind() is OK...");

                // Each pass serves one connection: accept it, read one request, start a worker,
                // then go back to Accept without waiting for the worker.
                while (true)
                {
                    //start listening for up to 10 connections
                    listeningSocket.Listen(10);
                    System.Console.WriteLine("Socket::Listen() is OK...");

                    //["wait" for a client by invoking Accept]
                    handlerSocket = listeningSocket.Accept();
                    System.Console.WriteLine("Socket::Accept() is OK...");

                    // The old stream is kept until the new one is in place and is then closed.
                    // Passing true makes closing a stream also close its socket.
                    NetworkStream previousStream = NetStream;
                    NetStream = new NetworkStream(handlerSocket, true);
                    if (previousStream != null)
                        previousStream.Close();
                    System.Console.WriteLine("Socket::Instantiating a NetworkStream...");

                    //Code check for data from Client
                    buff = new byte[2048];
                    // A single Read takes only what has arrived so far, up to 2048 bytes, so a
                    // longer request or one split across packets is cut here. Trim('\0') strips
                    // NUL padding.
                    int bytesRead = NetStream.Read(buff, 0, 2048);
                    if (bytesRead > 0)
                    {
                         string xmlData = "";
                        xmlData = System.Text.Encoding.UTF8.GetString(buff, 0, bytesRead).Trim('\0');
                        System.Console.WriteLine("Socket::REQUEST RECEIVED FROM CLIENT:-" + xmlData);


                        string[] resp;
                        // Example: "enc|M1|T1|100.00|1001|ENV|url" gives _encData "enc", _mid
                        // "M1", _tid "T1", _txnAmt "100.00", _reqTypeCode "1001", _envVar "ENV"
                        // and _otherURL "url". Fields past the seventh are ignored.
                        if (xmlData.Contains("|"))
                        {
                            resp = xmlData.Split('|');
                            // A short request is dropped. The connection stays open as NetStream
                            // until the next client is accepted.
                            if (resp.Length < 7)
                            {
                                System.Console.WriteLine("Socket::Invalid request received...");
                                continue;
                            }
                            _encData = resp[0].Trim();
                            _mid = resp[1].Trim();
                            _tid = resp[2].Trim();
                            if (resp[3].Trim() != null)
                                _txnAmt = resp[3].Trim();
                            if (resp[4].Trim() != null)
                                _reqTypeCode = resp[4].Trim();
                            if (resp[5].Trim() != null)
                                _envVar = resp[5].Trim();
                            if (resp[6].Trim() != null)
                            {
                                Console.WriteLine("NULL");
                                _otherURL = resp[6].Trim();                                
                                
                            }
                           

                        }
                        else
                        {
                            // Without a pipe, the whole text is the method name, e.g.
                            // "getDongleId". The data, merchant, terminal and amount fields are
                            // cleared, but _envVar and _otherURL keep the values from an earlier
                            // request.
                            string nullStr = "";
                            _txnAmt = nullStr;
                            _tid = nullStr;
                            _mid = nullStr;
                            _encData = nullStr;
                            _reqTypeCode = xmlData;
                            System.Console.WriteLine("Socket::Method Name:-" + _reqTypeCode);
                        }
                        try
                        {
                            // The SDK call runs on its own thread so Main can return to Accept.
                            // The worker reads the static fields only when it runs, so a request
                            // accepted before then can replace them.
                            Thread thread1 = new Thread(new ThreadStart(workSDK));                            
                            thread1.Start();

                        }
                        catch (Exception e)
                        {
                            Console.WriteLine("Socket::Exception:-" + e.Message);
                        }
                                       
                        System.Console.WriteLine("Socket::Continuing...");


                    }
                    else
                        System.Console.WriteLine("Socket::No Data Received...");
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Socket::Exception" + e.Message);
            }
        }

        /// <summary>
        /// Routes on the request code. "1001" starts a transaction and "getDongleId" calls the SDK,
        /// and neither writes a reply from here, leaving any answer to onResponse. Every other code
        /// is a synchronous doTransaction whose returned string is written straight to the client.
        /// </summary>
        private static void workSDK()
        {
            string S = "";
            try
            {
                PlugNPlay  psdk = new PlugNPlay();


                if (_reqTypeCode == "1001")
                {
                    psdk.doTransaction(_encData, _mid, _tid, _txnAmt, _reqTypeCode, _envVar, _otherURL);
                    System.Console.WriteLine("Socket::Waiting for Device hansake..");
                }
                else if (_reqTypeCode == "getDongleId")
                {

                    Console.WriteLine("Step-1");
                    psdk.getDongleId();
                    
                }
                else
                {
                    S = psdk.doTransaction(_encData, _mid, _tid, _txnAmt, _reqTypeCode, _envVar, _otherURL);
                    // An empty result is replaced by an error text, so the client still gets a
                    // non-empty reply.
                    if (S == "")
                    {
                        S = ERR_MSG + "No Response Received from JIO Money Server";
                    }
                    // Encoding.ASCII turns every non-ASCII character into '?'.
                    Byte[] bytes = Encoding.ASCII.GetBytes(S.ToCharArray());
                    NetStream.Write(bytes, 0, bytes.Length);

                    System.Console.WriteLine("Socket::RESPONSE SENT TO THE CLIENT :" + S);
                }

            }
            catch (Exception e)
            {
                // Any failure, including one thrown inside the SDK, is reported to the client as
                // ERR_MSG followed by the exception message.
                System.Console.WriteLine(ERR_MSG + e.Message);    
                    Byte[] bytes = Encoding.ASCII.GetBytes((ERR_MSG+e.Message).ToCharArray());
                    NetStream.Write(bytes, 0, bytes.Length);
            }
            
        }

       

        /// <summary>
        /// IMPOS callback the SDK invokes with a result. It writes to whichever client stream is
        /// current at that moment and replaces an empty result with a card-sale error text.
        /// </summary>
        public void onResponse(string response)
        {
           Console.WriteLine("Socket::onResponse() event found");
            if (response == "")
            {
                response = ERR_MSG + "No Response Received from JIO Money Server(Card Sale)";
            }
            Byte[] bytes = Encoding.ASCII.GetBytes(response.ToCharArray());
            NetStream.Write(bytes, 0, bytes.Length);
            System.Console.WriteLine("Socket::RESPONSE SENT TO THE CLIENT :" + response);
        }
    } //end class SocketLiestner
} //end namespace JioMoney_Socket
