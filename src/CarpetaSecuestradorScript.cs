/*
 * Runs a one-time scripted ambush once the note on this folder has been read. Update polls
 * NotaScript and MasterPlayer each frame and then starts a coroutine. That coroutine freezes the
 * camera, shows a localized line through DialogoScript, hides the folder, shuts the office door
 * and places the kidnapper model behind the player. It then swings the player round to face the
 * kidnapper, calls PlayerHealth.Aturdido and deactivates both the kidnapper and this object.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class CarpetaSecuestradorScript : MonoBehaviour
    {

        public LangController lang;
        public normalDoorScript puertaOficina;
        public GameObject Player;
        public GameObject SecuestradorCarpeta;
        public DialogoScript dialog;
        /// <summary>
        /// Cached in Start from this object and from Player; Update dereferences nota and master
        /// every frame, so both components must be present.
        /// </summary>
        NotaScript nota;
        MasterPlayer master;
        PlayerHealth health;
        /// <summary>
        /// Filled by GenerateText just before the dialog; an unmatched LangIndex leaves it at its
        /// previous value, null on first use.
        /// </summary>
        string encontroCarpeta;
        /// <summary>
        /// Set as soon as the coroutine starts, so the sequence runs once even though the trigger
        /// condition stays true on later frames.
        /// </summary>
        bool doOnce;


        void Start()
        {
            nota = gameObject.GetComponent<NotaScript>();
            master = Player.GetComponent<MasterPlayer>();
            health = Player.GetComponent<PlayerHealth>();
        }
        private void Update()
        {
            if (!doOnce)
            {
                // Waits until the note is read and MasterPlayer no longer reports an interaction
                // in progress.
                if (nota.Leido && !master.Interactuando)
                {
                    Debug.Log("paso");
                    StartCoroutine(SecuestroCoroutine());
                    doOnce = true;
                }
            }
        }
        IEnumerator SecuestroCoroutine()
        {
            // Camera and movement are disabled on three consecutive frames, then a 0.2 s pause
            // comes before the dialog.
            master.DesactivarCamaraMovimiento();
            yield return null;
            master.DesactivarCamaraMovimiento();
            yield return null;
            master.DesactivarCamaraMovimiento();
            yield return new WaitForSeconds(0.2f);

            GenerateText();
            dialog.NewDialog(encontroCarpeta, "#FFFFFF");

            yield return new WaitForSeconds(0.5f);
            // The folder's sound plays while its mesh, collider and Shine child are turned off, so
            // it vanishes and the interaction ray can no longer hit it.
            gameObject.GetComponent<AudioSource>().Play();
            gameObject.GetComponent<MeshRenderer>().enabled = false;
            gameObject.GetComponent<Collider>().enabled = false;

            // Transform.Find returns null when no direct child is named Shine, which would throw
            // here and stop the coroutine.
            gameObject.transform.Find("Shine").gameObject.SetActive(false);

            yield return new WaitForSeconds(1f);
            // Playing the close animation directly goes round the door's own toggle, so Abierta is
            // reset by hand to match what is shown.
            puertaOficina.doorAnim.Play("Cerrar");
            puertaOficina.doorSound.Play();
            puertaOficina.Abierta = false;
            yield return new WaitForSeconds(1.5f);
            // The kidnapper copies the player's rotation and stands 1.25 units behind them, for
            // example at (0, 0, -1.25) for a player at the origin facing +Z.
            Quaternion rotPos = Player.transform.rotation;
            Vector3 newPos = Player.transform.position;
            newPos -= Player.transform.forward * 1.25f;
            SecuestradorCarpeta.SetActive(true);
            SecuestradorCarpeta.transform.rotation = rotPos;
            SecuestradorCarpeta.transform.position = newPos;
            SecuestradorCarpeta.GetComponent<Animator>().Play("Attack");
            SecuestradorCarpeta.GetComponent<AudioSource>().Play();

            float t = 0;
            Vector3 playerRot = Player.transform.eulerAngles;
            Vector3 newPlayerRot = new Vector3(playerRot.x, playerRot.y + 180, playerRot.z);
            Vector3 camRot = master.MainCam.transform.localEulerAngles;
            Vector3 newCamRot = new Vector3(20, camRot.y, camRot.z);
            while (t < 1)
            {
                // At three units per second the turn lasts about a third of a second. The last
                // step can push t past 1, which Vector3.Lerp clamps, so the final pose is exact:
                // body turned 180 degrees on Y, camera pitch at 20.
                t += Time.deltaTime * 3;
                Player.transform.eulerAngles = Vector3.Lerp(playerRot, newPlayerRot, t);
                master.MainCam.transform.localEulerAngles = Vector3.Lerp(camRot, newCamRot, t);
                yield return null;
            }

            yield return new WaitForSeconds(0.2f);
            health.Aturdido(false);
            yield return new WaitForSeconds(0.2f);
            SecuestradorCarpeta.SetActive(false);
            gameObject.SetActive(false);
        }
        void GenerateText()
        {
            // Picks the line for LangIndex 0 to 9.
            switch (lang.LangIndex)
            {
                case 0:
                    encontroCarpeta = "Esta carpeta tiene informacion muy valiosa, tengo que sacarla de aqui cueste lo que cueste...";
                    break;

                case 1:
                    encontroCarpeta = "This folder has very valuable information, I have to get it out of here at all costs...";
                    break;

                case 2:
                    encontroCarpeta = "Esta pasta contém informações muito valiosas, tenho que tirá-la daqui a todo custo...";
                    break;

                case 3:
                    encontroCarpeta = "Questa cartella contiene informazioni molto preziose, devo tirarle fuori di qui a tutti i costi...";
                    break;

                case 4:
                    encontroCarpeta = "Ce dossier contient des informations très précieuses, je dois le sortir d'ici à tout prix...";
                    break;

                case 5:
                    encontroCarpeta = "Dieser Ordner enthält sehr wertvolle Informationen, ich muss sie unbedingt hier rausholen …";
                    break;

                case 6:
                    encontroCarpeta = "В этой папке очень ценная информация, я должен вытащить ее отсюда любой ценой...";
                    break;

                case 7:
                    encontroCarpeta = "这个文件夹里有非常有价值的信息，我必须不惜一切代价把它弄出来......";
                    break;

                case 8:
                    encontroCarpeta = "このフォルダーには非常に貴重な情報が含まれています。何としてでもここから取り出しなければなりません...";
                    break;

                case 9:
                    encontroCarpeta = "이 폴더에는 매우 중요한 정보가 들어 있습니다. 어떤 대가를 치르더라도 여기서 꺼내야 합니다...";
                    break;
            }
        }
    }
