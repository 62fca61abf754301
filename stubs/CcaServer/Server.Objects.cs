// Stand-in for the CCA server: the objects of ICcaObjects, their locks and event registrations, kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using CcaPortal.CcaServiceReference;

namespace CcaServer {
    public partial class Server : ICcaObjects {
        readonly Dictionary<Type, SortedDictionary<long, CcaObject>> store = new Dictionary<Type, SortedDictionary<long, CcaObject>>();
        readonly Dictionary<Tuple<string, string>, string> locks = new Dictionary<Tuple<string, string>, string>();
        readonly HashSet<Tuple<string, string>> events = new HashSet<Tuple<string, string>>();

        SortedDictionary<long, CcaObject> Kind<T>() where T : CcaObject {
            return Kind(typeof(T));
        }

        SortedDictionary<long, CcaObject> Kind(Type type) {
            SortedDictionary<long, CcaObject> kind;
            if (!store.TryGetValue(type, out kind)) store[type] = kind = new SortedDictionary<long, CcaObject>();
            return kind;
        }

        static bool Selected(int[] ids, long id) {
            return ids == null || ids.Length == 0 || ids.Contains((int)id);
        }

        // getX: the stored objects of that kind whose ID is in ids (all when there are none), in ID order.
        short Get<T>(string token, int[] ids, ref T[] objLst) where T : CcaObject {
            Check(token);
            objLst = Kind<T>().Values.Where(o => Selected(ids, o.ID)).Cast<T>().ToArray();
            return 0;
        }

        // setX: objid 0 stores obj under the next ID of its kind; else copies the properties named in props onto the stored object.
        short Set<T>(string token, T obj, string[] props, ref long objid) where T : CcaObject {
            Check(token);
            var kind = Kind<T>();
            if (objid == 0) {
                obj.ID = objid = kind.Keys.LastOrDefault() + 1;
                kind[objid] = obj;
                return 0;
            }
            CcaObject stored;
            if (!kind.TryGetValue(objid, out stored)) return -2;
            foreach (var name in props ?? new string[0]) {
                var property = typeof(T).GetProperty(name);
                property.SetValue(stored, property.GetValue(obj));
            }
            return 0;
        }

        public short getAgents(string token, int[] ids, string[] properties, AgentSettings settings, ref Agent[] objLst) { return Get(token, ids, ref objLst); }
        public short setAgent(string token, Agent obj, string[] props, ref long objid, bool encrpwd) { return Set(token, obj, props, ref objid); }

        public short getCapiGroups(string token, int[] ids, string[] properties, CapiGroupSettings settings, ref CapiGroup[] objLst) { return Get(token, ids, ref objLst); }
        public short setCapiGroup(string token, CapiGroup obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getCodingGroups(string token, int[] ids, string[] properties, CodingGroupSettings settings, ref CodingGroup[] objLst) { return Get(token, ids, ref objLst); }
        public short setCodingGroup(string token, CodingGroup obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getInboundGroups(string token, int[] ids, string[] properties, InboundGroupSettings settings, ref InboundGroup[] objLst) { return Get(token, ids, ref objLst); }
        public short setInboundGroup(string token, InboundGroup obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getOutboundGroups(string token, int[] ids, string[] properties, OutboundGroupSettings settings, ref OutboundGroup[] objLst) { return Get(token, ids, ref objLst); }
        public short setOutboundGroup(string token, OutboundGroup obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getCTScripts(string token, int[] ids, string[] properties, CTScriptSettings settings, ref CTScript[] objLst) { return Get(token, ids, ref objLst); }
        public short setCTScript(string token, CTScript obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getVBScripts(string token, int[] ids, string[] properties, VBScriptSettings settings, ref VBScript[] objLst) { return Get(token, ids, ref objLst); }
        public short setVBScript(string token, VBScript obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getSurveys(string token, int[] ids, string[] properties, SurveySettings settings, ref Survey[] objLst) { return Get(token, ids, ref objLst); }
        public short setSurvey(string token, Survey obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getEmailBoxes(string token, int[] ids, string[] properties, EmailBoxSettings settings, ref EmailBox[] objLst) { return Get(token, ids, ref objLst); }
        public short setEmailBox(string token, EmailBox obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getInboundNumbers(string token, int[] ids, string[] properties, InboundNumberSettings settings, ref InboundNumber[] objLst) { return Get(token, ids, ref objLst); }
        public short setInboundNumber(string token, InboundNumber obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getLists(string token, int[] ids, string[] properties, ListSettings settings, ref List[] objLst) { return Get(token, ids, ref objLst); }
        public short setList(string token, List obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getLocations(string token, int[] ids, string[] properties, LocationSettings settings, ref Location[] objLst) { return Get(token, ids, ref objLst); }
        public short setLocation(string token, Location obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getPauses(string token, int[] ids, string[] properties, PauseSettings settings, ref Pause[] objLst) { return Get(token, ids, ref objLst); }
        public short setPause(string token, Pause obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getProjects(string token, int[] ids, string[] properties, ProjectSettings settings, ref Project[] objLst) { return Get(token, ids, ref objLst); }
        public short setProject(string token, Project obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getRestrictions(string token, int[] ids, string[] properties, RestrictionSettings settings, ref Restriction[] objLst) { return Get(token, ids, ref objLst); }
        public short setRestriction(string token, Restriction obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getRoutes(string token, int[] ids, string[] properties, RouteSettings settings, ref Route[] objLst) { return Get(token, ids, ref objLst); }
        public short setRoute(string token, Route obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getSkills(string token, int[] ids, string[] properties, SkillSettings settings, ref Skill[] objLst) { return Get(token, ids, ref objLst); }
        public short setSkill(string token, Skill obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getSLAs(string token, int[] ids, string[] properties, SLASettings settings, ref SLA[] objLst) { return Get(token, ids, ref objLst); }
        public short setSLA(string token, SLA obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short getWebs(string token, int[] ids, string[] properties, WebSettings settings, ref Web[] objLst) { return Get(token, ids, ref objLst); }
        public short setWeb(string token, Web obj, string[] props, ref long objid) { return Set(token, obj, props, ref objid); }

        public short RequestLock(string token, string objType, string objId, string lockType) {
            Check(token);
            var key = Tuple.Create(objType, objId);
            string holder;
            if (locks.TryGetValue(key, out holder) && holder != token) return -2;
            locks[key] = token;
            return 0;
        }

        public short UnlockObj(string token, string objType, string objId) {
            Check(token);
            var key = Tuple.Create(objType, objId);
            string holder;
            if (!locks.TryGetValue(key, out holder) || holder != token) return -2;
            locks.Remove(key);
            return 0;
        }

        public short RegisterEvent(string token, string notifId, string interval) {
            Check(token);
            events.Add(Tuple.Create(token, notifId));
            return 0;
        }

        public short UnregisterEvent(string token, string notifId) {
            Check(token);
            return (short)(events.Remove(Tuple.Create(token, notifId)) ? 0 : -2);
        }
    }
}
