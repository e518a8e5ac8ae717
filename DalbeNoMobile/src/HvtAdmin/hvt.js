// 调用本页的 [WebMethod]（POST JSON 到 页面.aspx/方法），显示结果后刷新列表
function hvtCall(method, hvtid) {
    var x = new XMLHttpRequest();
    x.open("POST", location.pathname + "/" + method);
    x.setRequestHeader("Content-Type", "application/json; charset=utf-8");
    x.onload = function () {
        alert(JSON.parse(x.responseText).d || "成功");
        location.reload();
    };
    x.send(JSON.stringify({ hvtid: hvtid }));
}
