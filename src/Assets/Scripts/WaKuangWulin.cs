public class WaKuangWulin : UnityEngine.MonoBehaviour {
    private int tempTiekuang;
    private int tempTongkuang;
    private int tempYinkuang;
    private int tempJinkuang;
    private int tempFeishi;
    private int tieI;
    private int tongI;
    private int yinI;
    private int jinI;
    private int feishiI;
    private int feishiselli;
    private int tempGold;
    public void showKuangshi() {
        this.tempTiekuang = UnityEngine.PlayerPrefs.GetInt("WLTiekuang");
        this.tempTongkuang = UnityEngine.PlayerPrefs.GetInt("WLTongkuang");
        this.tempYinkuang = UnityEngine.PlayerPrefs.GetInt("WLYinkuang");
        this.tempJinkuang = UnityEngine.PlayerPrefs.GetInt("WLJinkuang");
        this.tempFeishi = UnityEngine.PlayerPrefs.GetInt("WLFeishi");
        ((UnityEngine.Component)this.transform.Find("tiekuangshiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "铁矿总数： " + this.tempTiekuang.ToString();
        ((UnityEngine.Component)this.transform.Find("tongkuangshiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "铜矿总数： " + this.tempTongkuang.ToString();
        ((UnityEngine.Component)this.transform.Find("yinkuangshiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "银矿总数： " + this.tempYinkuang.ToString();
        ((UnityEngine.Component)this.transform.Find("jinkuangshiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "金矿总数： " + this.tempJinkuang.ToString();
        ((UnityEngine.Component)this.transform.Find("feishiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "废石总数： " + this.tempFeishi.ToString();
    }
    public void waTiekuang() {
        ((UnityEngine.Behaviour)this.gameObject.GetComponent<UnityEngine.UI.Button>()).enabled = false;
        ((UnityEngine.Component)this.transform.Find("TiekuangText")).GetComponent<UnityEngine.UI.Text>().text = "挖铁矿中……";
        this.StartCoroutine(this.resetBTN(2f));
        this.StartCoroutine(this.tiekuangDots1(1f));
        this.StartCoroutine(this.tiekuangDone(2f));
    }
    public void waTongkuang() {
        ((UnityEngine.Behaviour)this.gameObject.GetComponent<UnityEngine.UI.Button>()).enabled = false;
        ((UnityEngine.Component)this.transform.Find("TongkuangText")).GetComponent<UnityEngine.UI.Text>().text = "挖铜矿中………";
        this.StartCoroutine(this.tongkuangDots2(1f));
        this.StartCoroutine(this.tongkuangDots1(2f));
        this.StartCoroutine(this.tongkuangDone(3f));
        this.StartCoroutine(this.resetBTN(3f));
    }
    public void waYinkuang() {
        ((UnityEngine.Behaviour)this.gameObject.GetComponent<UnityEngine.UI.Button>()).enabled = false;
        ((UnityEngine.Component)this.transform.Find("YinkuangText")).GetComponent<UnityEngine.UI.Text>().text = "挖银矿中…………";
        this.StartCoroutine(this.yinkuangDots3(1f));
        this.StartCoroutine(this.yinkuangDots2(2f));
        this.StartCoroutine(this.yinkuangDots1(3f));
        this.StartCoroutine(this.yinkuangDone(4f));
        this.StartCoroutine(this.resetBTN(4f));
    }
    public void waJinkuang() {
        ((UnityEngine.Behaviour)this.gameObject.GetComponent<UnityEngine.UI.Button>()).enabled = false;
        ((UnityEngine.Component)this.transform.Find("JinkuangText")).GetComponent<UnityEngine.UI.Text>().text = "挖金矿中……………";
        this.StartCoroutine(this.resetBTN(5f));
        this.StartCoroutine(this.jinkuangDots4(1f));
        this.StartCoroutine(this.jinkuangDots3(2f));
        this.StartCoroutine(this.jinkuangDots2(3f));
        this.StartCoroutine(this.jinkuangDots1(4f));
        this.StartCoroutine(this.jinkuangDone(5f));
    }
    private System.Collections.IEnumerator resetBTN(float m) {
        yield return new UnityEngine.WaitForSeconds(m);
        ((UnityEngine.Behaviour)this.gameObject.GetComponent<UnityEngine.UI.Button>()).enabled = true;
    }
    public void showKuangcang() {
        this.tempTiekuang = UnityEngine.PlayerPrefs.GetInt("WLTiekuang");
        this.tempTongkuang = UnityEngine.PlayerPrefs.GetInt("WLTongkuang");
        this.tempYinkuang = UnityEngine.PlayerPrefs.GetInt("WLYinkuang");
        this.tempJinkuang = UnityEngine.PlayerPrefs.GetInt("WLJinkuang");
        this.tempFeishi = UnityEngine.PlayerPrefs.GetInt("WLFeishi");
        ((UnityEngine.Component)this.transform.Find("tiekuangshiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "铁矿总数： " + this.tempTiekuang.ToString();
        ((UnityEngine.Component)this.transform.Find("tongkuangshiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "铜矿总数： " + this.tempTongkuang.ToString();
        ((UnityEngine.Component)this.transform.Find("yinkuangshiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "银矿总数： " + this.tempYinkuang.ToString();
        ((UnityEngine.Component)this.transform.Find("jinkuangshiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "金矿总数： " + this.tempJinkuang.ToString();
        ((UnityEngine.Component)this.transform.Find("feishiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "废石总数： " + this.tempFeishi.ToString();
    }
    public void getTiekuang() {
        this.tieI = UnityEngine.Random.Range(0, 100);
        if (this.tieI < 50) {
            ((UnityEngine.Component)this.transform.Find("tieshaResult")).GetComponent<UnityEngine.UI.Text>().text = "你获得铁矿石 +1";
            this.tempTiekuang = UnityEngine.PlayerPrefs.GetInt("WLTiekuang");
            this.tempTiekuang++;
            UnityEngine.PlayerPrefs.SetInt("WLTiekuang", this.tempTiekuang);
            ((UnityEngine.Component)this.transform.Find("tiekuangshiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "铁矿总数：" + this.tempTiekuang.ToString();
        }
        else {
            this.feishiI = UnityEngine.PlayerPrefs.GetInt("WLFeishi");
            this.feishiI++;
            UnityEngine.PlayerPrefs.SetInt("WLFeishi", this.feishiI);
            ((UnityEngine.Component)this.transform.Find("tieshaResult")).GetComponent<UnityEngine.UI.Text>().text = "你获得废石+1（废石可贩卖银两）";
            ((UnityEngine.Component)this.transform.Find("feishiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "废石总数：" + this.feishiI.ToString();
        }
    }
    public void getTongkuang() {
        this.tieI = UnityEngine.Random.Range(0, 100);
        if (this.tieI < 40) {
            ((UnityEngine.Component)this.transform.Find("tongshaResult")).GetComponent<UnityEngine.UI.Text>().text = "你获得铜矿石 +1";
            this.tempTongkuang = UnityEngine.PlayerPrefs.GetInt("WLTongkuang");
            this.tempTongkuang++;
            UnityEngine.PlayerPrefs.SetInt("WLTongkuang", this.tempTongkuang);
            ((UnityEngine.Component)this.transform.Find("tongkuangshiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "铜矿总数：" + this.tempTongkuang.ToString();
        }
        else {
            this.feishiI = UnityEngine.PlayerPrefs.GetInt("WLFeishi");
            this.feishiI++;
            UnityEngine.PlayerPrefs.SetInt("WLFeishi", this.feishiI);
            ((UnityEngine.Component)this.transform.Find("tongshaResult")).GetComponent<UnityEngine.UI.Text>().text = "你获得废石+1（废石可贩卖银两）";
            ((UnityEngine.Component)this.transform.Find("feishiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "废石总数：" + this.feishiI.ToString();
        }
    }
    public void getYinkuang() {
        this.tieI = UnityEngine.Random.Range(0, 100);
        if (this.tieI < 30) {
            ((UnityEngine.Component)this.transform.Find("yinshaResult")).GetComponent<UnityEngine.UI.Text>().text = "你获得银矿石 +1";
            this.tempYinkuang = UnityEngine.PlayerPrefs.GetInt("WLYinkuang");
            this.tempYinkuang++;
            UnityEngine.PlayerPrefs.SetInt("WLYinkuang", this.tempYinkuang);
            ((UnityEngine.Component)this.transform.Find("yinkuangshiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "银矿总数：" + this.tempYinkuang.ToString();
        }
        else {
            this.feishiI = UnityEngine.PlayerPrefs.GetInt("WLFeishi");
            this.feishiI++;
            UnityEngine.PlayerPrefs.SetInt("WLFeishi", this.feishiI);
            ((UnityEngine.Component)this.transform.Find("yinshaResult")).GetComponent<UnityEngine.UI.Text>().text = "你获得废石+1（废石可贩卖银两）";
            ((UnityEngine.Component)this.transform.Find("feishiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "废石总数：" + this.feishiI.ToString();
        }
    }
    public void getJinkuang() {
        this.tieI = UnityEngine.Random.Range(0, 100);
        if (this.tieI < 10) {
            ((UnityEngine.Component)this.transform.Find("jinshaResult")).GetComponent<UnityEngine.UI.Text>().text = "你获得金矿石 +1";
            this.tempJinkuang = UnityEngine.PlayerPrefs.GetInt("WLJinkuang");
            this.tempJinkuang++;
            UnityEngine.PlayerPrefs.SetInt("WLJinkuang", this.tempJinkuang);
            ((UnityEngine.Component)this.transform.Find("jinkuangshiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "金矿总数：" + this.tempJinkuang.ToString();
        }
        else {
            this.feishiI = UnityEngine.PlayerPrefs.GetInt("WLFeishi");
            this.feishiI++;
            UnityEngine.PlayerPrefs.SetInt("WLFeishi", this.feishiI);
            ((UnityEngine.Component)this.transform.Find("jinshaResult")).GetComponent<UnityEngine.UI.Text>().text = "你获得废石+1（废石可贩卖银两）";
            ((UnityEngine.Component)this.transform.Find("feishiShuliang")).GetComponent<UnityEngine.UI.Text>().text = "废石总数：" + this.feishiI.ToString();
        }
    }
    public void sellFeishi() {
        this.feishiselli = UnityEngine.PlayerPrefs.GetInt("WLFeishi");
        this.tempGold = UnityEngine.PlayerPrefs.GetInt("WulinGold");
        this.tempGold += this.feishiselli;
        UnityEngine.PlayerPrefs.SetInt("WLFeishi", 0);
        UnityEngine.PlayerPrefs.SetInt("WulinGold", this.tempGold);
        UnityEngine.GameObject.Find("WulinGold").GetComponent<UnityEngine.UI.Text>().text = "金钱：" + this.tempGold + "两";
    }
    public WaKuangWulin() { }
    private System.Collections.IEnumerator tiekuangDots1(float t) {
        yield return new UnityEngine.WaitForSeconds(t);
        ((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("TiekuangText")).GetComponent<UnityEngine.UI.Text>().text = "挖铁矿中…";
    }
    private System.Collections.IEnumerator tiekuangDone(float t) {
        yield return new UnityEngine.WaitForSeconds(t);
        ((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("TiekuangText")).GetComponent<UnityEngine.UI.Text>().text = "铁矿";
    }
    private System.Collections.IEnumerator tongkuangDots2(float t) {
        yield return new UnityEngine.WaitForSeconds(t);
        ((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("TongkuangText")).GetComponent<UnityEngine.UI.Text>().text = "挖铜矿中……";
    }
    private System.Collections.IEnumerator tongkuangDots1(float t) {
        yield return new UnityEngine.WaitForSeconds(t);
        ((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("TongkuangText")).GetComponent<UnityEngine.UI.Text>().text = "挖铜矿中…";
    }
    private System.Collections.IEnumerator tongkuangDone(float t) {
        yield return new UnityEngine.WaitForSeconds(t);
        ((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("TongkuangText")).GetComponent<UnityEngine.UI.Text>().text = "铜矿";
    }
    private System.Collections.IEnumerator yinkuangDots3(float t) {
        yield return new UnityEngine.WaitForSeconds(t);
        ((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("YinkuangText")).GetComponent<UnityEngine.UI.Text>().text = "挖银矿中………";
    }
    private System.Collections.IEnumerator yinkuangDots2(float t) {
        yield return new UnityEngine.WaitForSeconds(t);
        ((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("YinkuangText")).GetComponent<UnityEngine.UI.Text>().text = "挖银矿中……";
    }
    private System.Collections.IEnumerator yinkuangDots1(float t) {
        yield return new UnityEngine.WaitForSeconds(t);
        ((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("YinkuangText")).GetComponent<UnityEngine.UI.Text>().text = "挖银矿中…";
    }
    private System.Collections.IEnumerator yinkuangDone(float t) {
        yield return new UnityEngine.WaitForSeconds(t);
        ((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("YinkuangText")).GetComponent<UnityEngine.UI.Text>().text = "银矿";
    }
    private System.Collections.IEnumerator jinkuangDots4(float t) {
        yield return new UnityEngine.WaitForSeconds(t);
        ((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("JinkuangText")).GetComponent<UnityEngine.UI.Text>().text = "挖金矿中…………";
    }
    private System.Collections.IEnumerator jinkuangDots3(float t) {
        yield return new UnityEngine.WaitForSeconds(t);
        ((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("JinkuangText")).GetComponent<UnityEngine.UI.Text>().text = "挖金矿中………";
    }
    private System.Collections.IEnumerator jinkuangDots2(float t) {
        yield return new UnityEngine.WaitForSeconds(t);
        ((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("JinkuangText")).GetComponent<UnityEngine.UI.Text>().text = "挖金矿中……";
    }
    private System.Collections.IEnumerator jinkuangDots1(float t) {
        yield return new UnityEngine.WaitForSeconds(t);
        ((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("JinkuangText")).GetComponent<UnityEngine.UI.Text>().text = "挖金矿中…";
    }
    private System.Collections.IEnumerator jinkuangDone(float t) {
        yield return new UnityEngine.WaitForSeconds(t);
        ((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("JinkuangText")).GetComponent<UnityEngine.UI.Text>().text = "金矿";
    }
}
