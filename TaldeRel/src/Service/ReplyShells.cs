namespace TaldeRel.Service
{
    // Shells of the JSON pushed to the web app over the WebSocket; the field names are those of
    // the push that teraziController writes by hand:
    // {"request":{"pushType":"person","userId":…,"app":[…],"data":{"type":…,"data":…}}}.

    /// <summary>The push envelope: {"request":…}.</summary>
    public class b<T1>
    {
        public T1 request;

        public b(T1 request)
        {
            this.request = request;
        }
    }

    /// <summary>The push: {"pushType":…,"app":[…],"data":…}.</summary>
    public class f<T1, T2, T3>
    {
        public T1 pushType;
        public T2 app;
        public T3 data;

        public f(T1 pushType, T2 app, T3 data)
        {
            this.pushType = pushType;
            this.app = app;
            this.data = data;
        }
    }

    /// <summary>The push's data: {"type":…,"data":…}.</summary>
    public class g<T1, T2>
    {
        public T1 type;
        public T2 data;

        public g(T1 type, T2 data)
        {
            this.type = type;
            this.data = data;
        }
    }

    /// <summary>A message and its kind: {"message":…,"type":…}.</summary>
    public class h<T1, T2>
    {
        public T1 message;
        public T2 type;

        public h(T1 message, T2 type)
        {
            this.message = message;
            this.type = type;
        }
    }

    /// <summary>A fiscal receipt's identity in a sale's reply: register serial, date, receipt no.</summary>
    public class p<T1, T2, T3>
    {
        public T1 serialNo;
        public T2 dateTime;
        public T3 receiptId;

        public p(T1 serialNo, T2 dateTime, T3 receiptId)
        {
            this.serialNo = serialNo;
            this.dateTime = dateTime;
            this.receiptId = receiptId;
        }
    }
}
