/*
 * A worker thread writes one product, one result, their counts and an info message into the static
 * fields of GlobalParam, and the main thread then prints them.
 */
using System;
using System.Threading;
using static GlobalParam;

class Program
{
    static void Main()
    {
        var request = new Thread(() =>
        {
            glo_Product[0].id = 1;
            glo_Product[0].reference = "REF-001";
            glo_Product_Counts = 1;
            glo_result[0].sn = "SN-0001";
            glo_result[0].final_result = 1;
            glo_result_count = 1;
            glo_info = "check passed";
            info_vaild = 1;
        });
        request.Start();
        // Join makes the main thread wait until the worker's writes are done, so the prints read
        // the worker's values.
        request.Join();

        Console.WriteLine("products: {0}, first: {1} {2}", glo_Product_Counts, glo_Product[0].id, glo_Product[0].reference);
        Console.WriteLine("results: {0}, first: {1} result {2}", glo_result_count, glo_result[0].sn, glo_result[0].final_result);
        Console.WriteLine("info: {0} ({1})", glo_info, info_vaild);
    }
}
