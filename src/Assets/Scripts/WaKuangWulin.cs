/*
 * A Unity mining mini-game component that keeps four ore counts and a waste-rock count in
 * PlayerPrefs under the WL* keys and shows them in Text elements found among this object's
 * children. The wa* methods lock this object's Button and run a countdown on its label through
 * delayed coroutines that each rewrite the label once, with resetBTN unlocking the button at the
 * end. The get* methods roll a random number to decide between one ore and one waste rock, then
 * save and display the new count. sellFeishi turns all waste rock into WulinGold. PlayerPrefs is
 * the only lasting state; the fields are scratch copies reloaded before each use.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class WaKuangWulin : MonoBehaviour {
    /// <summary>
    /// Scratch copies of the stored counts, overwritten by every read, so they are not a reliable
    /// cache between calls.
    /// </summary>
    private int tempTiekuang;
    private int tempTongkuang;
    private int tempYinkuang;
    private int tempJinkuang;
    private int tempFeishi;
    /// <summary>
    /// Last random roll, from 0 to 99, for each get* method; feishiI holds the waste count while it
    /// is being incremented.
    /// </summary>
    private int tieI;
    private int tongI;
    private int yinI;
    private int jinI;
    private int feishiI;
    private int feishiselli;
    private int tempGold;
    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a missing key, so a new save shows all zeros.
    /// transform.Find returns null when no child has that name, and the GetComponent call then
    /// throws.
    /// </summary>
    public void showKuangshi() {
        tempTiekuang = PlayerPrefs.GetInt("WLTiekuang");
        tempTongkuang = PlayerPrefs.GetInt("WLTongkuang");
        tempYinkuang = PlayerPrefs.GetInt("WLYinkuang");
        tempJinkuang = PlayerPrefs.GetInt("WLJinkuang");
        tempFeishi = PlayerPrefs.GetInt("WLFeishi");
        transform.Find("tiekuangshiShuliang").GetComponent<Text>().text = "铁矿总数： " + tempTiekuang.ToString();
        transform.Find("tongkuangshiShuliang").GetComponent<Text>().text = "铜矿总数： " + tempTongkuang.ToString();
        transform.Find("yinkuangshiShuliang").GetComponent<Text>().text = "银矿总数： " + tempYinkuang.ToString();
        transform.Find("jinkuangshiShuliang").GetComponent<Text>().text = "金矿总数： " + tempJinkuang.ToString();
        transform.Find("feishiShuliang").GetComponent<Text>().text = "废石总数： " + tempFeishi.ToString();
    }
    /// <summary>
    /// All three coroutines start in the same frame, and each delay counts from this call, so call
    /// order does not matter. Timeline: two ellipsis characters at 0 s, one at 1 s, the plain label
    /// and re-enabled button at 2 s. Disabling the Button component blocks repeated clicks until
    /// then.
    /// </summary>
    public void waTiekuang() {
        gameObject.GetComponent<Button>().enabled = false;
        transform.Find("TiekuangText").GetComponent<Text>().text = "挖铁矿中……";
        StartCoroutine(resetBTN(2f));
        StartCoroutine(tiekuangDots1(1f));
        StartCoroutine(tiekuangDone(2f));
    }
    /// <summary>
    /// The same pattern over 3 s: three ellipsis characters, then two at 1 s and one at 2 s, with
    /// the label restored and the button unlocked at 3 s.
    /// </summary>
    public void waTongkuang() {
        gameObject.GetComponent<Button>().enabled = false;
        transform.Find("TongkuangText").GetComponent<Text>().text = "挖铜矿中………";
        StartCoroutine(tongkuangDots2(1f));
        StartCoroutine(tongkuangDots1(2f));
        StartCoroutine(tongkuangDone(3f));
        StartCoroutine(resetBTN(3f));
    }
    /// <summary>
    /// A 4 s run starting at four ellipsis characters and dropping one each second. The final label
    /// and the unlock share the 4 s mark.
    /// </summary>
    public void waYinkuang() {
        gameObject.GetComponent<Button>().enabled = false;
        transform.Find("YinkuangText").GetComponent<Text>().text = "挖银矿中…………";
        StartCoroutine(yinkuangDots3(1f));
        StartCoroutine(yinkuangDots2(2f));
        StartCoroutine(yinkuangDots1(3f));
        StartCoroutine(yinkuangDone(4f));
        StartCoroutine(resetBTN(4f));
    }
    /// <summary>
    /// The longest run, 5 s, starting at five ellipsis characters. resetBTN is started first here,
    /// but the order is irrelevant because every delay counts from this call.
    /// </summary>
    public void waJinkuang() {
        gameObject.GetComponent<Button>().enabled = false;
        transform.Find("JinkuangText").GetComponent<Text>().text = "挖金矿中……………";
        StartCoroutine(resetBTN(5f));
        StartCoroutine(jinkuangDots4(1f));
        StartCoroutine(jinkuangDots3(2f));
        StartCoroutine(jinkuangDots2(3f));
        StartCoroutine(jinkuangDots1(4f));
        StartCoroutine(jinkuangDone(5f));
    }
    /// <summary>
    /// WaitForSeconds uses scaled time, so with Time.timeScale at 0 the button stays disabled until
    /// time resumes.
    /// </summary>
    private IEnumerator resetBTN(float m) {
        yield return new WaitForSeconds(m);
        gameObject.GetComponent<Button>().enabled = true;
    }
    /// <summary>
    /// Reads the same five keys and writes the same five labels as showKuangshi, so either can
    /// refresh the display.
    /// </summary>
    public void showKuangcang() {
        tempTiekuang = PlayerPrefs.GetInt("WLTiekuang");
        tempTongkuang = PlayerPrefs.GetInt("WLTongkuang");
        tempYinkuang = PlayerPrefs.GetInt("WLYinkuang");
        tempJinkuang = PlayerPrefs.GetInt("WLJinkuang");
        tempFeishi = PlayerPrefs.GetInt("WLFeishi");
        transform.Find("tiekuangshiShuliang").GetComponent<Text>().text = "铁矿总数： " + tempTiekuang.ToString();
        transform.Find("tongkuangshiShuliang").GetComponent<Text>().text = "铜矿总数： " + tempTongkuang.ToString();
        transform.Find("yinkuangshiShuliang").GetComponent<Text>().text = "银矿总数： " + tempYinkuang.ToString();
        transform.Find("jinkuangshiShuliang").GetComponent<Text>().text = "金矿总数： " + tempJinkuang.ToString();
        transform.Find("feishiShuliang").GetComponent<Text>().text = "废石总数： " + tempFeishi.ToString();
    }
    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so the roll is 0–99 and the &lt;
    /// 50 test gives a 50% chance. A roll of 49 adds ore, and 50 adds waste rock. The count is
    /// re-read from PlayerPrefs before incrementing so it builds on the saved value, not a stale
    /// field.
    /// </summary>
    public void getTiekuang() {
        tieI = Random.Range(0, 100);
        if (tieI < 50) {
            transform.Find("tieshaResult").GetComponent<Text>().text = "你获得铁矿石 +1";
            tempTiekuang = PlayerPrefs.GetInt("WLTiekuang");
            tempTiekuang++;
            PlayerPrefs.SetInt("WLTiekuang", tempTiekuang);
            transform.Find("tiekuangshiShuliang").GetComponent<Text>().text = "铁矿总数：" + tempTiekuang.ToString();
        }
        else {
            // All four get* methods use this waste branch and the shared WLFeishi key, so waste
            // rock from any ore type collects in one count.
            feishiI = PlayerPrefs.GetInt("WLFeishi");
            feishiI++;
            PlayerPrefs.SetInt("WLFeishi", feishiI);
            transform.Find("tieshaResult").GetComponent<Text>().text = "你获得废石+1（废石可贩卖银两）";
            transform.Find("feishiShuliang").GetComponent<Text>().text = "废石总数：" + feishiI.ToString();
        }
    }
    /// <summary>
    /// Rolls 0–39 add copper-labelled ore, a 40% chance. Any other roll adds waste rock.
    /// </summary>
    public void getTongkuang() {
        tongI = Random.Range(0, 100);
        if (tongI < 40) {
            transform.Find("tongshaResult").GetComponent<Text>().text = "你获得铜矿石 +1";
            tempTongkuang = PlayerPrefs.GetInt("WLTongkuang");
            tempTongkuang++;
            PlayerPrefs.SetInt("WLTongkuang", tempTongkuang);
            transform.Find("tongkuangshiShuliang").GetComponent<Text>().text = "铜矿总数：" + tempTongkuang.ToString();
        }
        else {
            feishiI = PlayerPrefs.GetInt("WLFeishi");
            feishiI++;
            PlayerPrefs.SetInt("WLFeishi", feishiI);
            transform.Find("tongshaResult").GetComponent<Text>().text = "你获得废石+1（废石可贩卖银两）";
            transform.Find("feishiShuliang").GetComponent<Text>().text = "废石总数：" + feishiI.ToString();
        }
    }
    /// <summary>
    /// Ore on rolls 0–29, a 30% chance, with the rest going to waste rock.
    /// </summary>
    public void getYinkuang() {
        yinI = Random.Range(0, 100);
        if (yinI < 30) {
            transform.Find("yinshaResult").GetComponent<Text>().text = "你获得银矿石 +1";
            tempYinkuang = PlayerPrefs.GetInt("WLYinkuang");
            tempYinkuang++;
            PlayerPrefs.SetInt("WLYinkuang", tempYinkuang);
            transform.Find("yinkuangshiShuliang").GetComponent<Text>().text = "银矿总数：" + tempYinkuang.ToString();
        }
        else {
            feishiI = PlayerPrefs.GetInt("WLFeishi");
            feishiI++;
            PlayerPrefs.SetInt("WLFeishi", feishiI);
            transform.Find("yinshaResult").GetComponent<Text>().text = "你获得废石+1（废石可贩卖银两）";
            transform.Find("feishiShuliang").GetComponent<Text>().text = "废石总数：" + feishiI.ToString();
        }
    }
    /// <summary>
    /// Ore only on rolls 0–9, a 10% chance. The other 90 rolls give waste rock.
    /// </summary>
    public void getJinkuang() {
        jinI = Random.Range(0, 100);
        if (jinI < 10) {
            transform.Find("jinshaResult").GetComponent<Text>().text = "你获得金矿石 +1";
            tempJinkuang = PlayerPrefs.GetInt("WLJinkuang");
            tempJinkuang++;
            PlayerPrefs.SetInt("WLJinkuang", tempJinkuang);
            transform.Find("jinkuangshiShuliang").GetComponent<Text>().text = "金矿总数：" + tempJinkuang.ToString();
        }
        else {
            feishiI = PlayerPrefs.GetInt("WLFeishi");
            feishiI++;
            PlayerPrefs.SetInt("WLFeishi", feishiI);
            transform.Find("jinshaResult").GetComponent<Text>().text = "你获得废石+1（废石可贩卖银两）";
            transform.Find("feishiShuliang").GetComponent<Text>().text = "废石总数：" + feishiI.ToString();
        }
    }
    /// <summary>
    /// Each waste rock sells for one unit of WulinGold. For example, 7 rocks and 20 gold give 27
    /// gold and 0 rocks. With no rocks, gold is unchanged but still written back.
    /// </summary>
    public void sellFeishi() {
        feishiselli = PlayerPrefs.GetInt("WLFeishi");
        tempGold = PlayerPrefs.GetInt("WulinGold");
        tempGold += feishiselli;
        // Clearing the rock count here stops the same rocks from being sold twice. PlayerPrefs
        // keeps both values in memory until it is saved, which Unity does on PlayerPrefs.Save or a
        // normal quit.
        PlayerPrefs.SetInt("WLFeishi", 0);
        PlayerPrefs.SetInt("WulinGold", tempGold);
        // GameObject.Find searches the whole scene for an active object named WulinGold, unlike
        // the transform.Find calls, which look only under this object.
        GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两";
    }
    /// <summary>
    /// Each of these label coroutines waits t seconds and then writes one fixed string, so a
    /// sequence is set up by starting several of them with rising delays.
    /// </summary>
    private IEnumerator tiekuangDots1(float t) {
        yield return new WaitForSeconds(t);
        transform.Find("TiekuangText").GetComponent<Text>().text = "挖铁矿中…";
    }
    /// <summary>
    /// The final step restores the plain label text that was shown before digging began.
    /// </summary>
    private IEnumerator tiekuangDone(float t) {
        yield return new WaitForSeconds(t);
        transform.Find("TiekuangText").GetComponent<Text>().text = "铁矿";
    }
    private IEnumerator tongkuangDots2(float t) {
        yield return new WaitForSeconds(t);
        transform.Find("TongkuangText").GetComponent<Text>().text = "挖铜矿中……";
    }
    private IEnumerator tongkuangDots1(float t) {
        yield return new WaitForSeconds(t);
        transform.Find("TongkuangText").GetComponent<Text>().text = "挖铜矿中…";
    }
    private IEnumerator tongkuangDone(float t) {
        yield return new WaitForSeconds(t);
        transform.Find("TongkuangText").GetComponent<Text>().text = "铜矿";
    }
    private IEnumerator yinkuangDots3(float t) {
        yield return new WaitForSeconds(t);
        transform.Find("YinkuangText").GetComponent<Text>().text = "挖银矿中………";
    }
    private IEnumerator yinkuangDots2(float t) {
        yield return new WaitForSeconds(t);
        transform.Find("YinkuangText").GetComponent<Text>().text = "挖银矿中……";
    }
    private IEnumerator yinkuangDots1(float t) {
        yield return new WaitForSeconds(t);
        transform.Find("YinkuangText").GetComponent<Text>().text = "挖银矿中…";
    }
    private IEnumerator yinkuangDone(float t) {
        yield return new WaitForSeconds(t);
        transform.Find("YinkuangText").GetComponent<Text>().text = "银矿";
    }
    private IEnumerator jinkuangDots4(float t) {
        yield return new WaitForSeconds(t);
        transform.Find("JinkuangText").GetComponent<Text>().text = "挖金矿中…………";
    }
    private IEnumerator jinkuangDots3(float t) {
        yield return new WaitForSeconds(t);
        transform.Find("JinkuangText").GetComponent<Text>().text = "挖金矿中………";
    }
    private IEnumerator jinkuangDots2(float t) {
        yield return new WaitForSeconds(t);
        transform.Find("JinkuangText").GetComponent<Text>().text = "挖金矿中……";
    }
    private IEnumerator jinkuangDots1(float t) {
        yield return new WaitForSeconds(t);
        transform.Find("JinkuangText").GetComponent<Text>().text = "挖金矿中…";
    }
    private IEnumerator jinkuangDone(float t) {
        yield return new WaitForSeconds(t);
        transform.Find("JinkuangText").GetComponent<Text>().text = "金矿";
    }
}
