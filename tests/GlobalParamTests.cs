/*
 * Two xUnit tests on GlobalParam's static fields. The first writes many of them from a separate
 * thread and then reads the same values from the test thread, which shows the state is shared
 * across the whole process. The second checks the array sizes. Because the fields are static,
 * values left by one test are still there for the other.
 */
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Web.UI;
using Xunit;
using static GlobalParam;

public class GlobalParamTests
{
    [Fact]
    public void WhatOneRequestWritesAnotherReads()
    {
        var con = new SqlConnection();
        var page = new Page();
        var request = new Thread(() =>
        {
            // Index 99 is the last valid slot of the 100-element product array.
            glo_Product[99].reference = "r";
            glo_Product_Counts = 100;
            glo_result[9].sn = "s";
            glo_result_count = 10;
            glo_Con[9] = con;
            glo_Start_Row = 5;
            glo_Start_Column = 2;
            glo_Report_Template_Path = "t";
            glo_User_Virtual_Path = "u";
            // These indices are the largest each dimension allows: 2 of 3, 1 of 2 and 49 of 50.
            // The matching count of 50 is stored at [2, 1].
            glo_item[2, 1, 49] = 7;
            glo_item_counts[2, 1] = 50;
            glo_message_Title = "m";
            glo_info = "i";
            info_vaild = -1;
            requestpage = page;
            glo_7zsource_path = "z";
            glo_Source_Zip_filename[9] = "a";
            glo_Source_Zip_russiafilename[9] = "b";
        });
        request.Start();
        request.Join();

        Assert.Equal("r", glo_Product[99].reference);
        Assert.Equal(100, glo_Product_Counts);
        Assert.Equal("s", glo_result[9].sn);
        Assert.Equal(10, glo_result_count);
        // Assert.Same checks reference identity, so the stored connection must be this exact
        // object.
        Assert.Same(con, glo_Con[9]);
        Assert.Equal(5, glo_Start_Row);
        Assert.Equal(2, glo_Start_Column);
        Assert.Equal("t", glo_Report_Template_Path);
        Assert.Equal("u", glo_User_Virtual_Path);
        Assert.Equal(7, glo_item[2, 1, 49]);
        Assert.Equal(50, glo_item_counts[2, 1]);
        Assert.Equal("m", glo_message_Title);
        Assert.Equal("i", glo_info);
        Assert.Equal(-1, info_vaild);
        Assert.Same(page, requestpage);
        Assert.Equal("z", glo_7zsource_path);
        Assert.Equal("a", glo_Source_Zip_filename[9]);
        Assert.Equal("b", glo_Source_Zip_russiafilename[9]);
    }

    [Fact]
    public void CapacitiesAreTheOnesTheCommentsGive()
    {
        Assert.Equal(100, glo_Product.Length);
        // Index 100 equals Length, which is one past the end, so the access throws.
        Assert.Throws<IndexOutOfRangeException>(() => { glo_Product[100].id = 1; });
        Assert.Equal(10, glo_result.Length);
        // GetLength gives the size of each dimension, so glo_item is 3×2×50 and glo_item_counts is
        // 3×2, with one count for each pair of the first two indices.
        Assert.Equal(new[] { 3, 2, 50 }, new[] { glo_item.GetLength(0), glo_item.GetLength(1), glo_item.GetLength(2) });
        Assert.Equal(new[] { 3, 2 }, new[] { glo_item_counts.GetLength(0), glo_item_counts.GetLength(1) });
        Assert.Equal(10, glo_Con.Length);
        Assert.Equal(10, glo_Source_Zip_filename.Length);
        Assert.Equal(10, glo_Source_Zip_russiafilename.Length);
    }
}
