#!/usr/bin/env python3
# Generates 007_AlraBexServices/src: one service class per contract of 006 (<Module>ServiceGenerated.cs, each
# operation runs its BT of 004: request -> Input, Execute, Output -> response) and the data contract <->
# entity mappers (Mappers/<Entity>Mapper.cs) for the entities the operations reach, from the sources of 004 and
# 006. Hand-written files (<Module>Service.cs, ServiceImplementationBase.cs, Mappers/ServiceMapper.cs) are kept.
# Run from anywhere: python3 007_AlraBexServices/generate.py
import glob, os, re, sys

CLASS_RE = re.compile(r'\b(class|interface|enum|struct)\s+(\w+)(<[^>{]*>)?\s*(?::\s*([^{\n]+?))?\s*(where [^{]*)?(\{|$)')
PROP_RE = re.compile(r'^\s*public\s+((?:virtual|override|new|abstract)\s+)*([\w.<>,\[\]?]+(?:\s*,\s*[\w.<>\[\]?]+)*)\s+(\w+)\s*(\{.*)?$')
NS_RE = re.compile(r'^\s*namespace\s+([\w.]+)')

class Cls:
    def __init__(s, name, kind, ns, path):
        s.name, s.kind, s.ns, s.paths = name, kind, ns, [path]
        s.bases = []
        s.props = {}  # name -> type
        s.order = []
        s.members = []  # enum members

def strip_comments(text):
    text = re.sub(r'/\*.*?\*/', '', text, flags=re.S)
    text = re.sub(r'//[^\n]*', '', text)
    text = re.sub(r'"(?:[^"\\\n]|\\.)*"', '""', text)
    return text

def parse(paths, classes):
    for p in paths:
        try:
            text = strip_comments(open(p, encoding='utf-8-sig', errors='replace').read())
        except Exception:
            continue
        ns = None
        stack = []  # (cls, depth)
        depth = 0
        pending = None
        for line in text.split('\n'):
            m = NS_RE.match(line)
            if m:
                ns = m.group(1)
            m = CLASS_RE.search(line)
            if m and not line.strip().startswith('new ') and ' new ' not in line.split(m.group(1))[0]:
                kind, name = m.group(1), m.group(2)
                if m.group(3):
                    name = name + '`' + str(m.group(3).count(',') + 1)
                key = (ns, name)
                c = classes.get(key)
                if c is None:
                    c = classes[key] = Cls(name, kind, ns, p)
                else:
                    c.paths.append(p)
                if m.group(4):
                    for b in re.split(r',(?![^<]*>)', m.group(4)):
                        b = b.strip()
                        if b and b not in c.bases:
                            c.bases.append(b)
                pending = c
            opens = line.count('{'); closes = line.count('}')
            if pending is not None and opens > 0:
                stack.append((pending, depth + 1))
                pending = None
            cur = stack[-1][0] if stack and stack[-1][1] == depth else None
            if cur is not None and '(' not in line and ' static ' not in line and ' const ' not in line:
                if cur.kind == 'enum':
                    for mm in re.finditer(r'(\w+)\s*(=\s*[^,]+)?(,|$)', line.strip()):
                        if mm.group(1) and line.strip() and not line.strip().startswith('['):
                            cur.members.append(mm.group(1))
                else:
                    pm = PROP_RE.match(line)
                    if pm and pm.group(3) not in ('class', 'enum', 'interface', 'event', 'delegate') and pm.group(2) not in ('class', 'enum', 'interface', 'event', 'delegate', 'const', 'static', 'readonly'):
                        if pm.group(3) not in cur.props:
                            cur.order.append(pm.group(3))
                        cur.props[pm.group(3)] = pm.group(2)
            depth += opens - closes
            while stack and stack[-1][1] > depth:
                stack.pop()
    return classes

ALIASES = {'Int64': 'long', 'Int32': 'int', 'Int16': 'short', 'Boolean': 'bool', 'String': 'string', 'Decimal': 'decimal',
           'Double': 'double', 'Single': 'float', 'Byte': 'byte', 'DateTime': 'DateTime', 'Guid': 'Guid', 'Object': 'object'}

def norm(t):
    t = t.replace(' ', '').replace('global::', '')
    m = re.match(r'^(System\.)?Nullable<(.+)>$', t)
    if m:
        return norm(m.group(2)) + '?'
    m = re.match(r'^([\w.]+)<(.+)>$', t)
    if m:
        args = re.split(r',(?![^<]*>)', m.group(2))
        return m.group(1).split('.')[-1] + '<' + ','.join(norm(a) for a in args) + '>'
    arr = ''
    if t.endswith('[]'):
        t, arr = t[:-2], '[]'
    q = ''
    if t.endswith('?'):
        t, q = t[:-1], '?'
    if t.startswith('System.') and t.count('.') == 1:
        t = t[7:]
    t = ALIASES.get(t, t)
    return t + arr + q

R = os.path.dirname(os.path.dirname(os.path.abspath(__file__))) + '/'
OUT = R + '007_AlraBexServices/src/'
SKIP = set()
def built(part):
    # the part's sources less the files its Excluded.props leaves out of the build
    excluded = set()
    if os.path.exists(R + part + '/Excluded.props'):
        excluded = set(re.findall(r'<Compile Remove="([^"]+)"', open(R + part + '/Excluded.props').read()))
    return [f for f in glob.glob(R + part + '/src/**/*.cs', recursive=True) if os.path.relpath(f, R + part) not in excluded]

ent = parse(sorted(built('004_AlraBexEntities') + glob.glob(R + 'stubs/Fenlalio.CommonLibrary/Entities/**/*.cs', recursive=True)), {})
dcs = parse(sorted(built('006_AlraBexServicesContracts') + glob.glob(R + 'stubs/Fenlalio.CommonLibrary/Services/Contracts/**/*.cs', recursive=True)), {})
MODULES = {'Test': 'Test', 'Tests': None, 'ViewElements': 'ViewElements', 'ModelTests': 'ModelTests', 'LoadTests': 'LoadTests',
           'ActionsTests': 'ActionsTests', 'Vortaltests': 'Sybetec'}

def find(d, name, prefer=None, kinds=None):
    name = name.split('.')[-1]
    m = re.match(r'^(\w+)<(.*)>$', name)
    if m:
        name = m.group(1) + '`' + str(m.group(2).count(',') + 1)
    cands = [c for (ns, n), c in d.items() if n == name and (kinds is None or c.kind in kinds)]
    if not cands:
        return None
    if prefer:
        for c in cands:
            if c.ns and prefer in c.ns:
                return c
    # prefer non-Generated namespaces
    cands.sort(key=lambda c: ('Generated' in (c.ns or ''), len(c.ns or '')))
    return cands[0]

def allprops(d, c, seen=None):
    seen = seen or set()
    res = {}
    if c is None or id(c) in seen:
        return res
    seen.add(id(c))
    for b in c.bases:
        bc = find(d, b, c.ns, ('class', 'interface'))
        if bc is not None:
            res.update(allprops(d, bc, seen))
    for n in c.order:
        res[n] = c.props[n]
    return res

def fq(c):
    return 'global::' + c.ns + '.' + c.name.split('`')[0]

PRIMS = {'long', 'int', 'short', 'bool', 'string', 'decimal', 'double', 'float', 'byte', 'DateTime', 'Guid', 'byte[]', 'object', 'TimeSpan', 'char', 'DateTimeOffset'}

def base_nullable(n):
    return (n[:-1], True) if n.endswith('?') else (n, False)

mapper_needs = {}   # family key -> set of methods
families = {}       # key -> (entity cls, dc cls map)

def family_of_dc(dcname):
    for suf, kind in (('CreateDataContract', 'create'), ('UpdateDataContract', 'update'), ('CUDListDataContract', 'cudlist'), ('DataContract', 'dc')):
        if dcname.endswith(suf):
            return dcname[:-len(suf)], kind
    return None, None

def need(fam, method):
    mapper_needs.setdefault(fam, set()).add(method)

def list_kind(n):
    m = re.match(r'^(CustomList|EntityList|List|PagedList|IList|IEnumerable|CustomListDataContract)<(.+)>$', n)
    return (m.group(1), m.group(2)) if m else (None, None)

def conv(src, dt, et, direction, ctx):
    """dt: data contract side type, et: entity side type (both raw). direction 'in': dc->entity, 'out': entity->dc"""
    nd, ne = norm(dt), norm(et)
    tgt_raw, tgt_n = (et, ne) if direction == 'in' else (dt, nd)
    src_n = nd if direction == 'in' else ne
    bd, nul_d = base_nullable(nd)
    be, nul_e = base_nullable(ne)
    src_nul = nul_d if direction == 'in' else nul_e
    tgt_nul = nul_e if direction == 'in' else nul_d
    # primitives
    if bd == be and (bd in PRIMS or bd.endswith('[]')):
        if src_nul and not tgt_nul:
            return src + '.GetValueOrDefault()'
        return src
    # enums
    ec = find(ent, be, ctx, ('enum',)) if be not in PRIMS else None
    dc_ = find(dcs, bd, None, ('enum',)) if bd not in PRIMS else None
    if ec is not None and dc_ is not None:
        tgt = fq(ec) if direction == 'in' else fq(dc_)
        if tgt_nul and src_nul:
            return '(%s?)(int?)%s' % (tgt, src)
        if tgt_nul:
            return '(%s?)(int)%s' % (tgt, src)
        if src_nul:
            return '(%s)(int)%s.GetValueOrDefault()' % (tgt, src)
        return '(%s)(int)%s' % (tgt, src)
    # aggregation list
    if bd == 'AggregationListDataContract' and be == 'AggregationList':
        return 'ServiceMapper.%s(%s)' % ('ToAggregationList' if direction == 'in' else 'ToAggregationListDataContract', src)
    # multi-language attributes
    if bd.startswith('MultiLanguageDataContractValueCollection<') and be.startswith('MultiLanguageAttribute<'):
        return 'ServiceMapper.%s(%s)' % ('ToMultiLanguageAttribute' if direction == 'in' else 'ToMultiLanguageDataContract', src)
    # lists
    lkd, eld = list_kind(nd)
    lke, ele = list_kind(ne)
    if lkd == 'CustomListDataContract' and lke:
        x = 'x' + str(len(src) % 7)
        inner = conv(x, eld, ele, direction, ctx)
        if inner is None:
            return None
        if direction == 'in':
            if lke == 'EntityList':
                return 'ServiceMapper.ToEntityList(%s, (%s %s) => %s)' % (src, tname(eld, dcs), x, inner)
            return 'ServiceMapper.ToCustomList(%s, (%s %s) => %s)' % (src, tname(eld, dcs), x, inner)
        return 'ServiceMapper.ToCustomListDataContract(%s, (%s %s) => %s)' % (src, tname(ele, ent, ctx), x, inner)
    fam, kind = family_of_dc(bd)
    if kind == 'cudlist' and lke == 'EntityList':
        if not family_ok(fam, ele, ctx):
            return None
        if direction == 'in':
            need(fam, 'ToEntity:create'); need(fam, 'ToEntity:update')
            return '%sMapper.ToEntityList(%s)' % (fam, src)
        need(fam, 'ToCUDListDataContract')
        return '%sMapper.ToCUDListDataContract(%s)' % (fam, src)
    if kind in ('dc', 'create', 'update') and lke is None and bd not in PRIMS:
        if not family_ok(fam, be, ctx):
            return None
        if direction == 'in':
            need(fam, 'ToEntity:' + kind)
            return '%sMapper.ToEntity(%s)' % (fam, src)
        meth = {'dc': 'ToDataContract', 'create': 'ToCreateDataContract', 'update': 'ToUpdateDataContract'}[kind]
        need(fam, meth)
        return '%sMapper.%s(%s)' % (fam, meth, src)
    return None

def tname(t, d, ctx=None):
    n = norm(t)
    b, nul = base_nullable(n)
    if b in PRIMS or b.endswith('[]'):
        return n
    lk, el = list_kind(b)
    if lk:
        c = find(d, lk + '<T>', None)
        return '%s<%s>' % (fq(c) if c else lk, tname(el, d, ctx))
    c = find(d, b, ctx)
    if c is None:
        return n
    return fq(c) + ('?' if nul else '')

def family_ok(fam, entname, ctx):
    if fam in families:
        return families[fam][0] is not None and families[fam][0].name == entname.split('.')[-1]
    e = find(ent, entname, ctx, ('class', 'interface'))
    if e is None or e.name != fam:
        return False
    fdcs = {}
    for suf in ('DataContract', 'CreateDataContract', 'UpdateDataContract', 'CUDListDataContract'):
        c = find(dcs, fam + suf, None, ('class', 'interface'))
        if c is not None and not c.ns.endswith('.Generated'):
            fdcs[suf] = c
    if 'DataContract' not in fdcs:
        return False
    families[fam] = (e, fdcs)
    return True

# ---------------------------------------------------------------- services
HEADER = '''//------------------------------------------------------------------------------
// <auto-generated>
//     This code was generated from the service model of AlraBex.
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
// </auto-generated>
//------------------------------------------------------------------------------
'''

def gen_service(mod):
    entmod = MODULES[mod]
    iface = find(dcs, 'I%sService' % mod, 'Contracts.' + mod)
    ops = []
    for p in iface.paths:
        for m in re.finditer(r'(\w+)ResponseMessage\s+(\w+)\s*\(\s*(\w+)RequestMessage\s+request\s*\)', open(p).read()):
            ops.append(m.group(2))
    out = [HEADER, 'using AlraBex.Services.Implementation.Mappers;\n\nnamespace AlraBex.Services.Implementation.%s\n{' % mod]
    out.append('\t/// <summary>\n\t/// The %s service: runs each operation\'s business transaction for the request\'s caller.\n\t/// </summary>' % mod)
    out.append('\tpublic abstract partial class %sServiceGenerated : ServiceImplementationBase, global::AlraBex.Services.Contracts.%s.I%sService\n\t{' % (mod, mod, mod))
    out.append('\t\t/// <summary>\n\t\t/// Answers when the service is up.\n\t\t/// </summary>\n\t\tpublic virtual void Ping()\n\t\t{\n\t\t}')
    notes = []
    for op in ops:
        if op in SKIP:
            notes.append(op); continue
        req = find(dcs, op + 'RequestMessage', 'Contracts.' + mod)
        resp = find(dcs, op + 'ResponseMessage', 'Contracts.' + mod)
        ctx = 'Entities.' + entmod
        bt = find(ent, op + 'BusinessTransaction', ctx + '.BusinessTransactions')
        inp = find(ent, op + 'BusinessTransactionInput', ctx + '.BusinessTransactions')
        outp = find(ent, op + 'BusinessTransactionOuput', ctx + '.BusinessTransactions')
        L = []
        L.append('\t\t/// <summary>\n\t\t/// Runs the %s business transaction.\n\t\t/// </summary>' % op)
        L.append('\t\tpublic virtual %s %s(%s request)\n\t\t{' % (fq(resp), op, fq(req)))
        if bt is None or (inp is None and 'Input' in allprops(ent, bt)) or (outp is None and 'Output' in allprops(ent, bt)):
            # the business transaction of 004 is not built (see 004's Excluded.props)
            notes.append(op)
            L.append('\t\t\tthrow new global::System.ServiceModel.FaultException("The business transaction AlraBex.%s.%s is not built.");\n\t\t}' % (entmod, op))
            out.append('\n'.join(L))
            continue
        L.append('\t\t\t%s bt = new %s(GetApplicationInfo(request), GetSessionInfo(request), GetProcessInfo(request));' % (fq(bt), fq(bt)))
        rprops = allprops(dcs, req)
        rprops.pop('MessageInfo', None)
        if inp is not None:
            iprops = allprops(ent, inp)
            L.append('\t\t\t%s input = new %s();' % (fq(inp), fq(inp)))
            for p, t in rprops.items():
                if p in iprops:
                    e = conv('request.' + p, t, iprops[p], 'in', ctx)
                    L.append('\t\t\tinput.%s = %s;' % (p, e) if e else '\t\t\t// %s: no mapping from %s to %s' % (p, t, iprops[p]))
            L.append('\t\t\tbt.Input = input;')
        L.append('\t\t\tExecute(request, bt);')
        L.append('\t\t\t%s response = new %s();' % (fq(resp), fq(resp)))
        sprops = allprops(dcs, resp)
        if outp is not None and sprops:
            oprops = allprops(ent, outp)
            L.append('\t\t\t%s output = (%s)bt.Output;' % (fq(outp), fq(outp)))
            L.append('\t\t\tif (output != null)\n\t\t\t{')
            for p, t in sprops.items():
                if p in oprops:
                    e = conv('output.' + p, t, oprops[p], 'out', ctx)
                    L.append('\t\t\t\tresponse.%s = %s;' % (p, e) if e else '\t\t\t\t// %s: no mapping from %s to %s' % (p, oprops[p], t))
            L.append('\t\t\t}')
        L.append('\t\t\treturn response;\n\t\t}')
        out.append('\n'.join(L))
    out.append('\t}\n}\n')
    os.makedirs(OUT + mod, exist_ok=True)
    open(OUT + mod + '/%sServiceGenerated.cs' % mod, 'w').write('\n\n'.join(out[2:3] + []) if False else out[0] + out[1] + '\n' + '\n\n'.join(out[2:-1]) + '\n' + out[-1])
    hand = OUT + mod + '/%sService.cs' % mod
    if not os.path.exists(hand):
        open(hand, 'w').write('''namespace AlraBex.Services.Implementation.%s
{
	/// <summary>
	/// The %s service (opened by the service host).
	/// </summary>
	public class %sService : %sServiceGenerated
	{
	}
}
''' % (mod, mod, mod, mod))
    return notes

for mod in MODULES:
    n = gen_service(mod)
    if n:
        print(mod, 'skipped', n)

# ---------------------------------------------------------------- mappers
done = {}
while True:
    todo = [(f, m) for f, ms in mapper_needs.items() for m in ms if (f, m) not in done]
    if not todo:
        break
    for f, m in todo:
        e, fd = families[f]
        ctx = e.ns
        eprops = allprops(ent, e)
        L = []
        if m.startswith('ToEntity:'):
            kind = m.split(':')[1]
            d = fd[{'dc': 'DataContract', 'create': 'CreateDataContract', 'update': 'UpdateDataContract'}[kind]] if {'dc': 'DataContract', 'create': 'CreateDataContract', 'update': 'UpdateDataContract'}[kind] in fd else None
            if d is None:
                done[(f, m)] = None; continue
            dprops = allprops(dcs, d)
            if e.kind == 'interface':
                L.append('\t\tpublic static %s ToEntity(%s dataContract)\n\t\t{' % (fq(e), fq(d)))
                impls = [c for c in dcs.values() if c.kind == 'class' and any(b.split('.')[-1] == d.name for b in c.bases) and not c.name.endswith('Generated')]
                impls += [c2 for c in dcs.values() if c.kind == 'class' and c.name.endswith('Generated') and any(b.split('.')[-1] == d.name for b in c.bases) for c2 in [find(dcs, c.name[:-len('Generated')])] if c2]
                for c in impls:
                    fam2, k2 = family_of_dc(c.name)
                    if family_ok(fam2, fam2, None):
                        need(fam2, 'ToEntity:' + k2)
                        L.append('\t\t\tif (dataContract is %s)\n\t\t\t{\n\t\t\t\treturn %sMapper.ToEntity((%s)dataContract);\n\t\t\t}' % (fq(c), fam2, fq(c)))
                L.append('\t\t\treturn null;\n\t\t}')
            else:
                L.append('\t\tpublic static %s ToEntity(%s dataContract)\n\t\t{' % (fq(e), fq(d)))
                L.append('\t\t\tif (dataContract == null)\n\t\t\t{\n\t\t\t\treturn null;\n\t\t\t}')
                L.append('\t\t\t%s entity = new %s();' % (fq(e), fq(e)))
                if 'Id' in dprops:
                    L.append('\t\t\tentity.Id = dataContract.Id;')
                if 'VersionNumber' in dprops:
                    L.append('\t\t\tentity.VersionNumber = dataContract.VersionNumber;')
                if kind == 'update':
                    L.append('\t\t\tentity.MarkOld();')
                elif kind == 'dc' and 'Id' in dprops:
                    L.append('\t\t\tif (entity.Id > 0)\n\t\t\t{\n\t\t\t\tentity.MarkOld();\n\t\t\t}')
                for p, t in dprops.items():
                    if p in ('Id', 'VersionNumber', 'InternalUID') or f + '.' + p in SKIP:
                        continue
                    if p in eprops:
                        x = conv('dataContract.' + p, t, eprops[p], 'in', ctx)
                        L.append('\t\t\tentity.%s = %s;' % (p, x) if x else '\t\t\t// %s: no mapping from %s to %s' % (p, t, eprops[p]))
                L.append('\t\t\treturn entity;\n\t\t}')
            if kind in ('create', 'update') and 'CUDListDataContract' in fd and ('list' not in m):
                pass
        elif m in ('ToDataContract', 'ToCreateDataContract', 'ToUpdateDataContract'):
            suf = m[2:]
            d = fd.get(suf)
            if d is None:
                done[(f, m)] = None; continue
            dprops = allprops(dcs, d)
            if e.kind == 'interface':
                L.append('\t\tpublic static %s %s(%s entity)\n\t\t{' % (fq(d), m, fq(e)))
                impls = [c for c in ent.values() if c.kind == 'class' and any(b.split('.')[-1] == e.name for b in c.bases)]
                for c in impls:
                    if family_ok(c.name, c.name, c.ns):
                        need(c.name, m)
                        L.append('\t\t\tif (entity is %s)\n\t\t\t{\n\t\t\t\treturn %sMapper.%s((%s)entity);\n\t\t\t}' % (fq(c), c.name, m, fq(c)))
                L.append('\t\t\treturn null;\n\t\t}')
            else:
                L.append('\t\tpublic static %s %s(%s entity)\n\t\t{' % (fq(d), m, fq(e)))
                L.append('\t\t\tif (entity == null)\n\t\t\t{\n\t\t\t\treturn null;\n\t\t\t}')
                L.append('\t\t\t%s dataContract = new %s();' % (fq(d), fq(d)))
                if 'Id' in dprops:
                    L.append('\t\t\tdataContract.Id = entity.Id;')
                if 'VersionNumber' in dprops:
                    L.append('\t\t\tdataContract.VersionNumber = entity.VersionNumber;')
                for p, t in dprops.items():
                    if p in ('Id', 'VersionNumber', 'InternalUID') or f + '.' + p in SKIP:
                        continue
                    if p in eprops:
                        x = conv('entity.' + p, t, eprops[p], 'out', ctx)
                        L.append('\t\t\tdataContract.%s = %s;' % (p, x) if x else '\t\t\t// %s: no mapping from %s to %s' % (p, eprops[p], t))
                L.append('\t\t\treturn dataContract;\n\t\t}')
        elif m == 'ToCUDListDataContract':
            d = fd.get('CUDListDataContract')
            need(f, 'ToCreateDataContract'); need(f, 'ToUpdateDataContract')
            L.append('\t\tpublic static %s ToCUDListDataContract(global::Fenlalio.CommonLibrary.Entities.EntityList<%s> entities)\n\t\t{' % (fq(d), fq(e)))
            L.append('\t\t\tif (entities == null)\n\t\t\t{\n\t\t\t\treturn null;\n\t\t\t}')
            L.append('\t\t\t%s dataContract = new %s();' % (fq(d), fq(d)))
            L.append('\t\t\tdataContract.NewEntities = ServiceMapper.ToCustomListDataContract(entities.Where(x => x.IsNew), ToCreateDataContract);')
            L.append('\t\t\tdataContract.ExistingEntities = ServiceMapper.ToCustomListDataContract(entities.Where(x => !x.IsNew), ToUpdateDataContract);')
            L.append('\t\t\tdataContract.DeletedEntities = ServiceMapper.ToCustomListDataContract(entities.RemovedIds, (long x) => x);')
            L.append('\t\t\treturn dataContract;\n\t\t}')
        done[(f, m)] = '\n'.join(L)
    # entity lists from CUD lists
for f, ms in mapper_needs.items():
    if 'ToEntity:create' in ms and 'ToEntity:update' in ms and 'CUDListDataContract' in families[f][1]:
        e, fd = families[f]
        d = fd['CUDListDataContract']
        done[(f, 'list')] = ('\t\tpublic static global::Fenlalio.CommonLibrary.Entities.EntityList<%s> ToEntityList(%s dataContract)\n\t\t{\n' % (fq(e), fq(d)) +
            '\t\t\tif (dataContract == null)\n\t\t\t{\n\t\t\t\treturn null;\n\t\t\t}\n' +
            '\t\t\treturn ServiceMapper.ToEntityList(dataContract.NewEntities, ToEntity, dataContract.ExistingEntities, ToEntity, dataContract.DeletedEntities);\n\t\t}')

os.makedirs(OUT + 'Mappers', exist_ok=True)
for old in glob.glob(OUT + 'Mappers/*Mapper.cs'):
    if open(old).read().startswith(HEADER):
        os.remove(old)
for f in sorted(families):
    if families[f][0] is None or f not in mapper_needs:
        continue
    e, fd = families[f]
    order = ['ToEntity:dc', 'ToEntity:create', 'ToEntity:update', 'list', 'ToDataContract', 'ToCreateDataContract', 'ToUpdateDataContract', 'ToCUDListDataContract']
    bodies = [done[(f, m)] for m in order if done.get((f, m))]
    txt = HEADER + 'using System.Linq;\n\nnamespace AlraBex.Services.Implementation.Mappers\n{\n'
    txt += '\t/// <summary>\n\t/// Maps %s between its data contracts and the entity.\n\t/// </summary>\n' % f
    txt += '\tpublic static partial class %sMapper\n\t{\n' % f + '\n\n'.join(bodies) + '\n\t}\n}\n'
    open(OUT + 'Mappers/%sMapper.cs' % f, 'w').write(txt)
print(len(families), 'families')
