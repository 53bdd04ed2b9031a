/*
 * Checks that Func.RunSql reports two inserted rows and that Func.GetDataTable reads them back
 * ordered by id.
 */
using MyDll;
using Xunit;

public class FuncTests
{
    [Fact]
    public void RunSqlThenGetDataTable()
    {
        // Dropping first lets the test rerun when table t already exists.
        Func.RunSql("drop table if exists t; create table t (id int, name text)");
        Assert.Equal(2, Func.RunSql("insert into t values (1, 'a'), (2, 'b')"));
        Assert.Equal("b", Func.GetDataTable("select name from t order by id").Rows[1][0]);
    }
}
